/*
 * Gives untyped, name-keyed access to the eight properties of a ScaleAnimationFrame. The
 * constructor hands each property name, paired with a private getter and setter, to the inherited
 * AddAccessor. Every getter casts its argument with as and returns the property boxed as object.
 * Every setter repeats that cast and then casts value to float, AnimationInterpolator, Event or
 * ResourceSoundEffect before the assignment.
 */
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsComponentsAnimationsScaleAnimationFrame : ReflectionAccessors
	{
		/// <summary>
		/// Keys are plain literals, so renaming any frame property requires editing the matching
		/// string here as well.
		/// </summary>
		public AccessorsRenriNexObjectsModelsComponentsAnimationsScaleAnimationFrame()
		{
			AddAccessor("Time", GetTime, SetTime);
			AddAccessor("ScaleX", GetScaleX, SetScaleX);
			AddAccessor("ScaleY", GetScaleY, SetScaleY);
			AddAccessor("ScaleZ", GetScaleZ, SetScaleZ);
			AddAccessor("FrameTime", GetFrameTime, SetFrameTime);
			AddAccessor("Interpolator", GetInterpolator, SetInterpolator);
			AddAccessor("CloseIn", GetCloseIn, SetCloseIn);
			AddAccessor("Sound", GetSound, SetSound);
		}

		/// <summary>
		/// If instance is null or a different type, as returns null and the property access throws
		/// NullReferenceException instead of InvalidCastException.
		/// </summary>
		private object GetTime(object instance)
		{
			return (instance as ScaleAnimationFrame).Time;
		}

		/// <summary>
		/// The (float) cast is an unboxing conversion and accepts only a boxed float. A boxed
		/// double 2.0 or a boxed int 1 throws InvalidCastException, and null throws
		/// NullReferenceException.
		/// </summary>
		private void SetTime(object instance, object value)
		{
			(instance as ScaleAnimationFrame).Time = (float)value;
		}

		private object GetScaleX(object instance)
		{
			return (instance as ScaleAnimationFrame).ScaleX;
		}

		private void SetScaleX(object instance, object value)
		{
			(instance as ScaleAnimationFrame).ScaleX = (float)value;
		}

		private object GetScaleY(object instance)
		{
			return (instance as ScaleAnimationFrame).ScaleY;
		}

		private void SetScaleY(object instance, object value)
		{
			(instance as ScaleAnimationFrame).ScaleY = (float)value;
		}

		private object GetScaleZ(object instance)
		{
			return (instance as ScaleAnimationFrame).ScaleZ;
		}

		private void SetScaleZ(object instance, object value)
		{
			(instance as ScaleAnimationFrame).ScaleZ = (float)value;
		}

		private object GetFrameTime(object instance)
		{
			return (instance as ScaleAnimationFrame).FrameTime;
		}

		private void SetFrameTime(object instance, object value)
		{
			(instance as ScaleAnimationFrame).FrameTime = (float)value;
		}

		private object GetInterpolator(object instance)
		{
			return (instance as ScaleAnimationFrame).Interpolator;
		}

		private void SetInterpolator(object instance, object value)
		{
			(instance as ScaleAnimationFrame).Interpolator = (AnimationInterpolator)value;
		}

		private object GetCloseIn(object instance)
		{
			return (instance as ScaleAnimationFrame).CloseIn;
		}

		private void SetCloseIn(object instance, object value)
		{
			(instance as ScaleAnimationFrame).CloseIn = (Event)value;
		}

		private object GetSound(object instance)
		{
			return (instance as ScaleAnimationFrame).Sound;
		}

		private void SetSound(object instance, object value)
		{
			(instance as ScaleAnimationFrame).Sound = (ResourceSoundEffect)value;
		}
	}
}
