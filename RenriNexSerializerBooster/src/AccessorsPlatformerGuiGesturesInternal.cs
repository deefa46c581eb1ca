/*
 * Registers three members of GesturesInternal under string keys: StartComboHint, typed as
 * VisualObject, and ButtonUse and ButtonBlock, typed as VisualControl. Each getter returns the
 * member as object, and each setter casts the value to the member's declared type.
 */
using RenriNex;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;
using Platformer.Gui;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of GesturesInternal.
	/// </summary>
	public class AccessorsPlatformerGuiGesturesInternal : ReflectionAccessors
	{
		public AccessorsPlatformerGuiGesturesInternal ()
		{
			AddAccessor ("StartComboHint", GetStartComboHint, SetStartComboHint);
			AddAccessor ("ButtonUse", GetButtonUse, SetButtonUse);
			AddAccessor ("ButtonBlock", GetButtonBlock, SetButtonBlock);
		}

		private object GetStartComboHint (object instance)
		{
			return (instance as GesturesInternal).StartComboHint;
		}

		private void SetStartComboHint (object instance, object value)
		{
			(instance as GesturesInternal).StartComboHint = (VisualObject)value;
		}

		private object GetButtonUse (object instance)
		{
			return (instance as GesturesInternal).ButtonUse;
		}

		/// <summary>
		/// This member is written through a VisualControl cast, not the VisualObject cast used for
		/// StartComboHint. A value that SetStartComboHint accepts can therefore fail here with
		/// InvalidCastException unless it is also a VisualControl.
		/// </summary>
		private void SetButtonUse (object instance, object value)
		{
			(instance as GesturesInternal).ButtonUse = (VisualControl)value;
		}

		private object GetButtonBlock (object instance)
		{
			return (instance as GesturesInternal).ButtonBlock;
		}

		private void SetButtonBlock (object instance, object value)
		{
			(instance as GesturesInternal).ButtonBlock = (VisualControl)value;
		}
	}
}
