/*
 * Registers five VisualControl members of GamepadInternal under string keys: two stick visuals and
 * three buttons. Each key is paired with an untyped getter and setter. Getters return the member
 * as object, and setters cast the incoming object to VisualControl before assigning.
 */
using RenriNex;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;
using Platformer.Gui;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of the gamepad internal options.
	/// </summary>
	public class AccessorsPlatformerGuiGamepadInternal : ReflectionAccessors
	{
		public AccessorsPlatformerGuiGamepadInternal ()
		{
			AddAccessor ("StickBackground", GetStickBackground, SetStickBackground);
			AddAccessor ("StickThumb", GetStickThumb, SetStickThumb);
			// These three button keys use the same names as keys in the buttons gamepad accessors,
			// but the delegates registered here cast the instance to GamepadInternal.
			AddAccessor ("ButtonJump", GetButtonJump, SetButtonJump);
			AddAccessor ("ButtonBlock", GetButtonBlock, SetButtonBlock);
			AddAccessor ("ButtonAttack", GetButtonAttack, SetButtonAttack);
		}

		private object GetStickBackground (object instance)
		{
			return (instance as GamepadInternal).StickBackground;
		}

		/// <summary>
		/// The value must be null or a VisualControl. Any other object throws InvalidCastException
		/// at the cast, before the property setter is called.
		/// </summary>
		private void SetStickBackground (object instance, object value)
		{
			(instance as GamepadInternal).StickBackground = (VisualControl)value;
		}

		private object GetStickThumb (object instance)
		{
			return (instance as GamepadInternal).StickThumb;
		}

		private void SetStickThumb (object instance, object value)
		{
			(instance as GamepadInternal).StickThumb = (VisualControl)value;
		}

		private object GetButtonJump (object instance)
		{
			return (instance as GamepadInternal).ButtonJump;
		}

		private void SetButtonJump (object instance, object value)
		{
			(instance as GamepadInternal).ButtonJump = (VisualControl)value;
		}

		private object GetButtonBlock (object instance)
		{
			return (instance as GamepadInternal).ButtonBlock;
		}

		private void SetButtonBlock (object instance, object value)
		{
			(instance as GamepadInternal).ButtonBlock = (VisualControl)value;
		}

		private object GetButtonAttack (object instance)
		{
			return (instance as GamepadInternal).ButtonAttack;
		}

		private void SetButtonAttack (object instance, object value)
		{
			(instance as GamepadInternal).ButtonAttack = (VisualControl)value;
		}
	}
}
