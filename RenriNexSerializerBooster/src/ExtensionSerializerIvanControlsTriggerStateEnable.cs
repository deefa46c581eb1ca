/*
 * Lets the engine create, clone and stream TriggerStateEnable through seven members: Controller,
 * TimeOffset, Normalize, SoundType, AnimationName, AnimationCircled and SoundLooped. The header
 * declares them in the same order that Serialize writes and Deserialize reads them. Adding or
 * moving a member in one of the three without the others shifts every later read. Clone makes a
 * new instance and lets CloneMembers copy into it.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsTriggerStateEnable : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new TriggerStateEnable();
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
			var retval = new TriggerStateEnable();
			CloneMembers(value, retval, e);
			return retval;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceCasted = source as TriggerStateEnable;
			var targetCasted = target as TriggerStateEnable;
			// When either object fails the TriggerStateEnable cast, nothing is registered or
			// copied.
			if (sourceCasted == null) {
				return;
			}
			if (targetCasted == null) {
				return;
			}
			e.RegisterClone(source, targetCasted);
			// Controller alone goes through CloneRef; every other member is assigned straight from
			// the source.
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
			var p = (TriggerStateEnable)value;
			e.WriteRef<TriggerController>(p.Controller);
			e.Write(p.TimeOffset);
			e.Write(p.Normalize);
			// SoundType is cast to int for writing, and Deserialize casts it back without a range
			// check.
			e.Write((int)p.SoundType);
			e.Write(p.AnimationName);
			e.Write(p.AnimationCircled);
			e.Write(p.SoundLooped);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var p = (TriggerStateEnable)value;
			p.Controller = e.ReadRef<TriggerController>();
			p.TimeOffset = e.Read<float>();
			p.Normalize = e.Read<bool>();
			p.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			// ReadString pairs with the string Write used for AnimationName in Serialize.
			p.AnimationName = e.ReadString();
			p.AnimationCircled = e.Read<bool>();
			p.SoundLooped = e.Read<bool>();
		}
	}
}
