/*
 * Gives untyped access by name to the six properties of a RotationYAnimationFrame. The constructor
 * registers each property name with a private getter and setter via the inherited AddAccessor.
 * Every getter casts instance with as and returns the property boxed as object. Every setter does
 * the same cast, then casts value to float, AnimationInterpolator, Event or ResourceSoundEffect.
 */
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsComponentsAnimationsRotationYAnimationFrame : ReflectionAccessors
	{
		/// <summary>
		/// The literal keys are not checked against the properties, so a rename must be copied here
		/// by hand.
		/// </summary>
		public AccessorsRenriNexObjectsModelsComponentsAnimationsRotationYAnimationFrame()
		{
			AddAccessor("Time", GetTime, SetTime);
			AddAccessor("RotationY", GetRotationY, SetRotationY);
			AddAccessor("FrameTime", GetFrameTime, SetFrameTime);
			AddAccessor("Interpolator", GetInterpolator, SetInterpolator);
			AddAccessor("CloseIn", GetCloseIn, SetCloseIn);
			AddAccessor("Sound", GetSound, SetSound);
		}

		/// <summary>
		/// When instance is null or not a RotationYAnimationFrame, as yields null and the read
		/// throws NullReferenceException.
		/// </summary>
		private object GetTime(object instance)
		{
			return (instance as RotationYAnimationFrame).Time;
		}

		/// <summary>
		/// The (float) cast unboxes, so only a boxed float passes. A boxed int 45 or a boxed double
		/// 45.0 throws InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetTime(object instance, object value)
		{
			(instance as RotationYAnimationFrame).Time = (float)value;
		}

		private object GetRotationY(object instance)
		{
			return (instance as RotationYAnimationFrame).RotationY;
		}

		private void SetRotationY(object instance, object value)
		{
			(instance as RotationYAnimationFrame).RotationY = (float)value;
		}

		private object GetFrameTime(object instance)
		{
			return (instance as RotationYAnimationFrame).FrameTime;
		}

		private void SetFrameTime(object instance, object value)
		{
			(instance as RotationYAnimationFrame).FrameTime = (float)value;
		}

		private object GetInterpolator(object instance)
		{
			return (instance as RotationYAnimationFrame).Interpolator;
		}

		private void SetInterpolator(object instance, object value)
		{
			(instance as RotationYAnimationFrame).Interpolator = (AnimationInterpolator)value;
		}

		private object GetCloseIn(object instance)
		{
			return (instance as RotationYAnimationFrame).CloseIn;
		}

		private void SetCloseIn(object instance, object value)
		{
			(instance as RotationYAnimationFrame).CloseIn = (Event)value;
		}

		private object GetSound(object instance)
		{
			return (instance as RotationYAnimationFrame).Sound;
		}

		private void SetSound(object instance, object value)
		{
			(instance as RotationYAnimationFrame).Sound = (ResourceSoundEffect)value;
		}
	}
}
