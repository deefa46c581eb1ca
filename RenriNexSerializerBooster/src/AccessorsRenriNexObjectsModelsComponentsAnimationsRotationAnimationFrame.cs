/*
 * Gives name-keyed, untyped access to the six properties of a RotationAnimationFrame. The
 * constructor registers each name with a private getter and setter through the inherited
 * AddAccessor. Every getter casts with as and returns the value boxed. Every setter casts the
 * instance the same way and casts value to the exact property type before assigning it.
 */
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsComponentsAnimationsRotationAnimationFrame : ReflectionAccessors
	{
		/// <summary>
		/// Each literal key must be kept in step with its property by hand, since nothing checks
		/// it.
		/// </summary>
		public AccessorsRenriNexObjectsModelsComponentsAnimationsRotationAnimationFrame()
		{
			AddAccessor("Time", GetTime, SetTime);
			AddAccessor("Rotation", GetRotation, SetRotation);
			AddAccessor("FrameTime", GetFrameTime, SetFrameTime);
			AddAccessor("Interpolator", GetInterpolator, SetInterpolator);
			AddAccessor("CloseIn", GetCloseIn, SetCloseIn);
			AddAccessor("Sound", GetSound, SetSound);
		}

		/// <summary>
		/// A null instance, or an object of another type, makes as yield null, so the read throws
		/// NullReferenceException.
		/// </summary>
		private object GetTime(object instance)
		{
			return (instance as RotationAnimationFrame).Time;
		}

		/// <summary>
		/// Unboxing to float accepts only a boxed float. For example, a boxed double 90.0 throws
		/// InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetTime(object instance, object value)
		{
			(instance as RotationAnimationFrame).Time = (float)value;
		}

		private object GetRotation(object instance)
		{
			return (instance as RotationAnimationFrame).Rotation;
		}

		private void SetRotation(object instance, object value)
		{
			(instance as RotationAnimationFrame).Rotation = (float)value;
		}

		private object GetFrameTime(object instance)
		{
			return (instance as RotationAnimationFrame).FrameTime;
		}

		private void SetFrameTime(object instance, object value)
		{
			(instance as RotationAnimationFrame).FrameTime = (float)value;
		}

		private object GetInterpolator(object instance)
		{
			return (instance as RotationAnimationFrame).Interpolator;
		}

		private void SetInterpolator(object instance, object value)
		{
			(instance as RotationAnimationFrame).Interpolator = (AnimationInterpolator)value;
		}

		private object GetCloseIn(object instance)
		{
			return (instance as RotationAnimationFrame).CloseIn;
		}

		private void SetCloseIn(object instance, object value)
		{
			(instance as RotationAnimationFrame).CloseIn = (Event)value;
		}

		private object GetSound(object instance)
		{
			return (instance as RotationAnimationFrame).Sound;
		}

		private void SetSound(object instance, object value)
		{
			(instance as RotationAnimationFrame).Sound = (ResourceSoundEffect)value;
		}
	}
}
