/*
 * Maps six named members of ButtonsGamepadInternal onto untyped getter and setter delegates, so
 * code that holds only an object and a member name can read or write each button. The constructor
 * registers each name with its pair through AddAccessor. Each getter downcasts the instance with
 * as and returns the property as object. Each setter casts both the instance and the value to
 * their concrete types before assigning.
 */
using RenriNex;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;
using Platformer.Gui;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of the buttons gamepad internal options.
	/// </summary>
	public class AccessorsPlatformerGuiButtonsGamepadInternal : ReflectionAccessors
	{
		public AccessorsPlatformerGuiButtonsGamepadInternal ()
		{
			// Each key is a string literal and is not derived from the property, so renaming a
			// property leaves the old key registered; the key and the property it reaches are kept
			// matched only by hand.
			AddAccessor ("ButtonLeft", GetButtonLeft, SetButtonLeft);
			AddAccessor ("ButtonRight", GetButtonRight, SetButtonRight);
			AddAccessor ("ButtonUse", GetButtonUse, SetButtonUse);
			AddAccessor ("ButtonAttack", GetButtonAttack, SetButtonAttack);
			AddAccessor ("ButtonJump", GetButtonJump, SetButtonJump);
			AddAccessor ("ButtonBlock", GetButtonBlock, SetButtonBlock);
		}

		private object GetButtonLeft (object instance)
		{
			// An instance that is not a ButtonsGamepadInternal makes as yield null, so the
			// property read throws NullReferenceException rather than InvalidCastException.
			return (instance as ButtonsGamepadInternal).ButtonLeft;
		}

		/// <summary>
		/// The explicit cast lets a null value through and throws InvalidCastException for any
		/// object that is not a VisualControl.
		/// </summary>
		private void SetButtonLeft (object instance, object value)
		{
			(instance as ButtonsGamepadInternal).ButtonLeft = (VisualControl)value;
		}

		private object GetButtonRight (object instance)
		{
			return (instance as ButtonsGamepadInternal).ButtonRight;
		}

		private void SetButtonRight (object instance, object value)
		{
			(instance as ButtonsGamepadInternal).ButtonRight = (VisualControl)value;
		}

		private object GetButtonUse (object instance)
		{
			return (instance as ButtonsGamepadInternal).ButtonUse;
		}

		private void SetButtonUse (object instance, object value)
		{
			(instance as ButtonsGamepadInternal).ButtonUse = (VisualControl)value;
		}

		private object GetButtonAttack (object instance)
		{
			return (instance as ButtonsGamepadInternal).ButtonAttack;
		}

		private void SetButtonAttack (object instance, object value)
		{
			(instance as ButtonsGamepadInternal).ButtonAttack = (VisualControl)value;
		}

		private object GetButtonJump (object instance)
		{
			return (instance as ButtonsGamepadInternal).ButtonJump;
		}

		private void SetButtonJump (object instance, object value)
		{
			(instance as ButtonsGamepadInternal).ButtonJump = (VisualControl)value;
		}

		private object GetButtonBlock (object instance)
		{
			return (instance as ButtonsGamepadInternal).ButtonBlock;
		}

		private void SetButtonBlock (object instance, object value)
		{
			(instance as ButtonsGamepadInternal).ButtonBlock = (VisualControl)value;
		}
	}
}
