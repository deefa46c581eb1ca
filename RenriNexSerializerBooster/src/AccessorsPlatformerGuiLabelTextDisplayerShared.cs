/*
 * Maps two members of LabelTextDisplayerShared to named, untyped getters and setters registered in
 * the constructor: LootKey, a string, and Mode, a LootDisplayMode.
 */
using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;
using Platformer.Gui;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of the label text displayer.
	/// </summary>
	public class AccessorsPlatformerGuiLabelTextDisplayerShared : ReflectionAccessors
	{
		public AccessorsPlatformerGuiLabelTextDisplayerShared ()
		{
			AddAccessor ("LootKey", GetLootKey, SetLootKey);
			AddAccessor ("Mode", GetMode, SetMode);
		}

		private object GetLootKey (object instance)
		{
			return (instance as LabelTextDisplayerShared).LootKey;
		}

		/// <summary>
		/// A null value is stored as a null string. A non-string object, such as a number, throws
		/// InvalidCastException instead of being converted with ToString.
		/// </summary>
		private void SetLootKey (object instance, object value)
		{
			(instance as LabelTextDisplayerShared).LootKey = (string)value;
		}

		private object GetMode (object instance)
		{
			return (instance as LabelTextDisplayerShared).Mode;
		}

		private void SetMode (object instance, object value)
		{
			(instance as LabelTextDisplayerShared).Mode = (LootDisplayMode)value;
		}
	}
}
