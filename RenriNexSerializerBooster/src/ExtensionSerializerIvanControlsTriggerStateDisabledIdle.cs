/*
 * Lets the engine create, clone and stream TriggerStateDisabledIdle, which has the same seven
 * members as the other trigger states. SerializeHeader declares Controller, TimeOffset, Normalize,
 * SoundType, AnimationName, AnimationCircled and SoundLooped, and Serialize and Deserialize must
 * move them in that exact sequence. Clone creates an empty instance and lets CloneMembers record
 * the pairing and then fill the members.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsTriggerStateDisabledIdle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new TriggerStateDisabledIdle();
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
			var retval = new TriggerStateDisabledIdle();
			CloneMembers(value, retval, e);
			return retval;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceCasted = source as TriggerStateDisabledIdle;
			var targetCasted = target as TriggerStateDisabledIdle;
			// A source or target of another type makes this a silent no-op, and no pairing is
			// recorded.
			if (sourceCasted == null) {
				return;
			}
			if (targetCasted == null) {
				return;
			}
			e.RegisterClone(source, targetCasted);
			// Only Controller is cloned through CloneRef; the flags, the numbers, the enum and the
			// string are copied by plain assignment.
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
			var p = (TriggerStateDisabledIdle)value;
			e.WriteRef<TriggerController>(p.Controller);
			e.Write(p.TimeOffset);
			e.Write(p.Normalize);
			// The enum travels as an int, so any stored int, even one matching no SoundType
			// member, comes back as a SoundType value.
			e.Write((int)p.SoundType);
			e.Write(p.AnimationName);
			e.Write(p.AnimationCircled);
			e.Write(p.SoundLooped);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var p = (TriggerStateDisabledIdle)value;
			p.Controller = e.ReadRef<TriggerController>();
			p.TimeOffset = e.Read<float>();
			p.Normalize = e.Read<bool>();
			p.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			// ReadString matches the string written by Write(p.AnimationName) at the same position
			// in the stream.
			p.AnimationName = e.ReadString();
			p.AnimationCircled = e.Read<bool>();
			p.SoundLooped = e.Read<bool>();
		}
	}
}
