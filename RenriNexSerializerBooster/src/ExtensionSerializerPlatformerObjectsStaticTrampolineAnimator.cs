/*
 * Handles Platformer.Objects.Static.TrampolineAnimator, whose five members are all strings.
 * Cloning assigns each string directly, Serialize passes each to Write, and Deserialize reads each
 * with ReadString. All four member lists follow the same order: DisabledIdle, ToEnable,
 * EnabledIdle, ToDisable, ThrowUp.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerObjectsStaticTrampolineAnimator: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Constructors

		public object Instanciate()
		{
			return new Platformer.Objects.Static.TrampolineAnimator();
		}

		#endregion

		#region IExtensionSerializer implementation

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Every property is declared with default(string), which is null.
			e.AddProperty("DisabledIdle", "System.String", typeof(System.String), default(System.String));
			e.AddProperty("ToEnable", "System.String", typeof(System.String), default(System.String));
			e.AddProperty("EnabledIdle", "System.String", typeof(System.String), default(System.String));
			e.AddProperty("ToDisable", "System.String", typeof(System.String), default(System.String));
			e.AddProperty("ThrowUp", "System.String", typeof(System.String), default(System.String));
		}

		//Object
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var newValue = new Platformer.Objects.Static.TrampolineAnimator();
			CloneMembers(value, newValue, e);
			return newValue;
		}
		// TrampolineAnimator
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceTyped = source as Platformer.Objects.Static.TrampolineAnimator;
			var targetTyped = target as Platformer.Objects.Static.TrampolineAnimator;
			if (sourceTyped == null) return;
			if (targetTyped == null) return;
			e.RegisterClone (source, targetTyped);
			// Direct assignment shares the string instances; a .NET string cannot be changed in
			// place, so this does not tie the clone to the source.
			targetTyped.DisabledIdle = sourceTyped.DisabledIdle;
			targetTyped.ToEnable = sourceTyped.ToEnable;
			targetTyped.EnabledIdle = sourceTyped.EnabledIdle;
			targetTyped.ToDisable = sourceTyped.ToDisable;
			targetTyped.ThrowUp = sourceTyped.ThrowUp;
		}

		//Object
		public void Serialize(object value, SerializeWriter e)
		{
			var valueTyped = (Platformer.Objects.Static.TrampolineAnimator)value;
			// Because all five members are strings, reordering one side alone would still read
			// five strings but assign them to the wrong members, for example ToEnable into
			// EnabledIdle.
			e.Write(valueTyped.DisabledIdle);
			e.Write(valueTyped.ToEnable);
			e.Write(valueTyped.EnabledIdle);
			e.Write(valueTyped.ToDisable);
			e.Write(valueTyped.ThrowUp);
		}

		//Object
		public void Deserialize(object value, SerializeReader e)
		{
			var valueTyped = (Platformer.Objects.Static.TrampolineAnimator)value;
			valueTyped.DisabledIdle = e.ReadString();
			valueTyped.ToEnable = e.ReadString();
			valueTyped.EnabledIdle = e.ReadString();
			valueTyped.ToDisable = e.ReadString();
			valueTyped.ThrowUp = e.ReadString();
		}

		#endregion
	}
}
