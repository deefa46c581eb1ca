/*
 * Serializes, clones and creates Platformer.Misc.NativeDataModelAmbientSound, whose two float
 * members, PeriodMin and PeriodMax, are copied by value when cloning and written and read as plain
 * values.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerMiscNativeDataModelAmbientSound: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Constructors

		public object Instanciate()
		{
			return new Platformer.Misc.NativeDataModelAmbientSound();
		}

		#endregion

		#region IExtensionSerializer implementation

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("PeriodMin", "System.Single", typeof(System.Single), null);
			e.AddProperty("PeriodMax", "System.Single", typeof(System.Single), null);
		}

		//Object
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var newValue = new Platformer.Misc.NativeDataModelAmbientSound();
			CloneMembers(value, newValue, e);
			return newValue;
		}
		// NativeDataModelAmbientSound
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceTyped = source as Platformer.Misc.NativeDataModelAmbientSound;
			var targetTyped = target as Platformer.Misc.NativeDataModelAmbientSound;
			if (sourceTyped == null) return;
			if (targetTyped == null) return;
			e.RegisterClone (source, targetTyped);
			// Floats are value copies, so the clone shares no state with the source for these
			// members.
			targetTyped.PeriodMin = sourceTyped.PeriodMin;
			targetTyped.PeriodMax = sourceTyped.PeriodMax;
		}

		//Object
		public void Serialize(object value, SerializeWriter e)
		{
			var valueTyped = (Platformer.Misc.NativeDataModelAmbientSound)value;
			// PeriodMin is written before PeriodMax, and Deserialize reads them in the same order;
			// swapping one side alone would exchange the two values on load.
			e.Write(valueTyped.PeriodMin);
			e.Write(valueTyped.PeriodMax);
		}

		//Object
		public void Deserialize(object value, SerializeReader e)
		{
			// A value that is not a NativeDataModelAmbientSound makes this cast throw
			// InvalidCastException; a null value passes the cast and then fails on the first
			// assignment.
			var valueTyped = (Platformer.Misc.NativeDataModelAmbientSound)value;
			valueTyped.PeriodMin = e.Read<System.Single>();
			valueTyped.PeriodMax = e.Read<System.Single>();
		}

		#endregion
	}
}
