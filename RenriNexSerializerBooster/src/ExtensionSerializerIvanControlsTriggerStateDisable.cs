/*
 * Lets the engine create, clone and stream TriggerStateDisable through seven members. The header,
 * Serialize and Deserialize all walk Controller, TimeOffset, Normalize, SoundType, AnimationName,
 * AnimationCircled and SoundLooped in one order. Reads line up with writes only while those three
 * stay in step. Clone makes a fresh instance and passes it to CloneMembers, which records the
 * pairing before it copies any member.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsTriggerStateDisable : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new TriggerStateDisable();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", "Ivan.Controls.TriggerController", typeof(TriggerController));
			e.AddProperty("TimeOffset", "System.Single", typeof(float));
			e.AddProperty("Normalize", "System.Boolean", typeof(bool));
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(global::RenriNex.Objects.Behaviors.States.SoundType));
			e.AddProperty("AnimationName", "System.String", typeof(string));
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool));
			e.AddProperty("SoundLooped", "System.Boolean", typeof(bool));
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			var retval = new TriggerStateDisable();
			CloneMembers(value, retval, e);
			return retval;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceCasted = source as TriggerStateDisable;
			var targetCasted = target as TriggerStateDisable;
			// If either object is not a TriggerStateDisable, the method returns without
			// registering or copying anything.
			if (sourceCasted == null) {
				return;
			}
			if (targetCasted == null) {
				return;
			}
			e.RegisterClone(source, targetCasted);
			// Controller is the only member passed through CloneRef; the rest, including the
			// string, are assigned directly.
			targetCasted.Controller = e.CloneRef<global::Ivan.Controls.TriggerController>(sourceCasted.Controller);
			targetCasted.TimeOffset = sourceCasted.TimeOffset;
			targetCasted.Normalize = sourceCasted.Normalize;
			targetCasted.SoundType = sourceCasted.SoundType;
			targetCasted.AnimationName = sourceCasted.AnimationName;
			targetCasted.AnimationCircled = sourceCasted.AnimationCircled;
			targetCasted.SoundLooped = sourceCasted.SoundLooped;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var p = (TriggerStateDisable)value;
			e.WriteRef<TriggerController>(p.Controller);
			e.Write(p.TimeOffset);
			e.Write(p.Normalize);
			// SoundType is stored as its int value, and Deserialize casts that int back without
			// checking that it names a member.
			e.Write((int)p.SoundType);
			e.Write(p.AnimationName);
			e.Write(p.AnimationCircled);
			e.Write(p.SoundLooped);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var p = (TriggerStateDisable)value;
			p.Controller = e.ReadRef<TriggerController>();
			p.TimeOffset = e.Read<float>();
			p.Normalize = e.Read<bool>();
			p.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			// The string is read with ReadString, which pairs with the Write(string) overload used
			// in Serialize.
			p.AnimationName = e.ReadString();
			p.AnimationCircled = e.Read<bool>();
			p.SoundLooped = e.Read<bool>();
		}
	}
}
