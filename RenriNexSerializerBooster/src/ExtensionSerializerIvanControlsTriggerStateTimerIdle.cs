/*
 * Handles TriggerStateTimerIdle with the same seven members, in the same order, as the
 * TriggerState and TriggerStateEnabledIdle serializers. Its TriggerController reference travels
 * through CloneRef, WriteRef and ReadRef, SoundType is stored as an Int32, and the float, the
 * string and the three bools are handled directly. Deserialize depends only on the order it shares
 * with Serialize and the header, filling an existing instance field by field.
 */
using System;
using System.Linq;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsTriggerStateTimerIdle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region IExtensionInstanciator
		public object Instanciate()
		{
			return new global::Ivan.Controls.TriggerStateTimerIdle();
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

			// A value that does not match yields a null source, and the returned instance keeps
			// its default members.
			var source = value as global::Ivan.Controls.TriggerStateTimerIdle;
			var result = new global::Ivan.Controls.TriggerStateTimerIdle();
			CloneMembers(source, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as global::Ivan.Controls.TriggerStateTimerIdle;
			var t = target as global::Ivan.Controls.TriggerStateTimerIdle;

			if (s == null)
				return;
			if (t == null)
				return;

			// The pair is registered in e before the controller reference is cloned.
			e.RegisterClone(source, t);

			t.Controller = e.CloneRef<global::Ivan.Controls.TriggerController>(s.Controller);
			t.TimeOffset = s.TimeOffset;
			t.Normalize = s.Normalize;
			t.SoundType = s.SoundType;
			t.AnimationName = s.AnimationName;
			t.AnimationCircled = s.AnimationCircled;
			t.SoundLooped = s.SoundLooped;
		}
		#endregion

		#region IExtensionSerializer
		public void Serialize(object value, SerializeWriter e)
		{
			// The direct cast throws for any other type, and a null value fails at the first
			// member access.
			var source = (global::Ivan.Controls.TriggerStateTimerIdle)value;
			e.WriteRef<global::Ivan.Controls.TriggerController>(source.Controller);
			e.Write(source.TimeOffset);
			e.Write(source.Normalize);
			// The enum is written as an Int32 and cast back in Deserialize, so its numeric values
			// are what persist.
			e.Write((System.Int32)source.SoundType);
			e.Write(source.AnimationName);
			e.Write(source.AnimationCircled);
			e.Write(source.SoundLooped);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var source = (global::Ivan.Controls.TriggerStateTimerIdle)value;
			source.Controller = e.ReadRef<global::Ivan.Controls.TriggerController>();
			source.TimeOffset = e.Read<System.Single>();
			source.Normalize = e.Read<System.Boolean>();
			source.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
			// AnimationName is read with ReadString to match the Write call used for it in
			// Serialize.
			source.AnimationName = e.ReadString();
			source.AnimationCircled = e.Read<System.Boolean>();
			source.SoundLooped = e.Read<System.Boolean>();
		}
		#endregion
	}
}
