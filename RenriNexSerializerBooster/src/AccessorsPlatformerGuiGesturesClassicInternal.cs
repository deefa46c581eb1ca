/*
 * Exposes the single StartComboHint member of GesturesClassicInternal through one named getter and
 * setter pair registered with AddAccessor. Values travel as object and are cast back to
 * VisualObject on write.
 */
using RenriNex;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;
using Platformer.Gui;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of GesturesClassicInternal.
	/// </summary>
	public class AccessorsPlatformerGuiGesturesClassicInternal : ReflectionAccessors
	{
		public AccessorsPlatformerGuiGesturesClassicInternal ()
		{
			AddAccessor ("StartComboHint", GetStartComboHint, SetStartComboHint);
		}

		private object GetStartComboHint (object instance)
		{
			return (instance as GesturesClassicInternal).StartComboHint;
		}

		private void SetStartComboHint (object instance, object value)
		{
			(instance as GesturesClassicInternal).StartComboHint = (VisualObject)value;
		}
	}
}
