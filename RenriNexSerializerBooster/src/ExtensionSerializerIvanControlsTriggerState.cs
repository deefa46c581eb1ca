/*
 * Creates, describes, clones and reads or writes TriggerState, which has seven members: a
 * TriggerController reference, a float, three bools, a SoundType enum and a string. The controller
 * goes through the reference-aware calls, and the enum travels as an Int32. The rest are copied or
 * written directly. The header, the write order and the read order share one sequence, and
 * Deserialize fills an existing instance by position.
 */
using System;
using System.Linq;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsTriggerState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region IExtensionInstanciator
		public object Instanciate()
		{
			return new global::Ivan.Controls.TriggerState();
		}
		#endregion

		#region IExtensionSerializer
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", "Ivan.Controls.TriggerController", typeof(global::Ivan.Controls.TriggerController));
			e.AddProperty("TimeOffset", "System.Single", typeof(System.Single));
			e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean));
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(global::RenriNex.Objects.Behaviors.States.SoundType));
			e.AddProperty("AnimationName", "System.String", typeof(System.String));
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean));
			e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean));
		}
		#endregion

		#region IExtensionCloner
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			// A value of another type leaves source null, so the result is a new instance with
			// default members.
			var source = value as global::Ivan.Controls.TriggerState;
			var result = new global::Ivan.Controls.TriggerState();
			CloneMembers(source, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as global::Ivan.Controls.TriggerState;
			var t = target as global::Ivan.Controls.TriggerState;

			if (s == null)
				return;
			if (t == null)
				return;

			e.RegisterClone(source, t);

			t.Controller = e.CloneRef<global::Ivan.Controls.TriggerController>(s.Controller);
			t.TimeOffset = s.TimeOffset;
			t.Normalize = s.Normalize;
			t.SoundType = s.SoundType;
			// The string is shared with the source, not passed through CloneRef.
			t.AnimationName = s.AnimationName;
			t.AnimationCircled = s.AnimationCircled;
			t.SoundLooped = s.SoundLooped;
		}
		#endregion

		#region IExtensionSerializer
		public void Serialize(object value, SerializeWriter e)
		{
			var source = (global::Ivan.Controls.TriggerState)value;
			e.WriteRef<global::Ivan.Controls.TriggerController>(source.Controller);
			e.Write(source.TimeOffset);
			e.Write(source.Normalize);
			// The enum is stored as its Int32 value and cast back on read, so stored data depends
			// on the enum's numeric values staying fixed.
			e.Write((System.Int32)source.SoundType);
			e.Write(source.AnimationName);
			e.Write(source.AnimationCircled);
			e.Write(source.SoundLooped);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var source = (global::Ivan.Controls.TriggerState)value;
			source.Controller = e.ReadRef<global::Ivan.Controls.TriggerController>();
			source.TimeOffset = e.Read<System.Single>();
			source.Normalize = e.Read<System.Boolean>();
			// Any Int32 that is read is cast back as is, without checking that it names a defined
			// SoundType member.
			source.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
			source.AnimationName = e.ReadString();
			source.AnimationCircled = e.Read<System.Boolean>();
			source.SoundLooped = e.Read<System.Boolean>();
		}
		#endregion
	}
}
