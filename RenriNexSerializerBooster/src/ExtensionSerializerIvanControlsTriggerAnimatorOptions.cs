/*
 * Creates, describes, clones and reads or writes TriggerAnimatorOptions, whose five members are
 * all strings. SerializeHeader, Serialize and Deserialize list the members in one shared order.
 * Deserialize assigns values purely by position, so the three must change together. Clone makes a
 * fresh instance and lets CloneMembers copy the string references onto it.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsTriggerAnimatorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region IExtensionInstanciator
		public object Instanciate()
		{
			return new global::Ivan.Controls.TriggerAnimatorOptions();
		}
		#endregion

		#region IExtensionSerializer
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Disable", "System.String", typeof(System.String));
			e.AddProperty("Enable", "System.String", typeof(System.String));
			e.AddProperty("EnabledIdle", "System.String", typeof(System.String));
			e.AddProperty("DisabledIdle", "System.String", typeof(System.String));
			e.AddProperty("TimerIdle", "System.String", typeof(System.String));
		}
		#endregion

		#region IExtensionCloner
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			// A value of another type makes source null. CloneMembers then returns at once, and
			// Clone returns an unfilled new instance rather than null.
			var source = value as global::Ivan.Controls.TriggerAnimatorOptions;
			var result = new global::Ivan.Controls.TriggerAnimatorOptions();
			CloneMembers(source, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as global::Ivan.Controls.TriggerAnimatorOptions;
			var t = target as global::Ivan.Controls.TriggerAnimatorOptions;

			if (s == null)
				return;
			if (t == null)
				return;

			e.RegisterClone(source, t);

			t.Disable = s.Disable;
			t.Enable = s.Enable;
			t.EnabledIdle = s.EnabledIdle;
			t.DisabledIdle = s.DisabledIdle;
			t.TimerIdle = s.TimerIdle;
		}
		#endregion

		#region IExtensionSerializer
		public void Serialize(object value, SerializeWriter e)
		{
			// The direct cast throws on a value of another type, unlike the as casts used for
			// cloning; a null value fails at the first member access.
			var source = (global::Ivan.Controls.TriggerAnimatorOptions)value;
			e.Write(source.Disable);
			e.Write(source.Enable);
			e.Write(source.EnabledIdle);
			e.Write(source.DisabledIdle);
			e.Write(source.TimerIdle);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var source = (global::Ivan.Controls.TriggerAnimatorOptions)value;
			// The five strings are read in the order Serialize wrote them; any mismatch shifts
			// every later field.
			source.Disable = e.ReadString();
			source.Enable = e.ReadString();
			source.EnabledIdle = e.ReadString();
			source.DisabledIdle = e.ReadString();
			source.TimerIdle = e.ReadString();
		}
		#endregion
	}
}
