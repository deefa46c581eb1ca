/*
 * Gives untyped, name-keyed read and write access to the eight properties of a
 * PositionAnimationFrame. The constructor pairs each property name with a private getter and
 * setter and hands both to the inherited AddAccessor. Every getter casts its object argument with
 * as and returns the property boxed as object. Every setter casts the same way, then casts the
 * value to float, AnimationInterpolator, Event or ResourceSoundEffect before assigning it.
 */
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsComponentsAnimationsPositionAnimationFrame : ReflectionAccessors
	{
		/// <summary>
		/// Keys are literals not tied to the property names at compile time, so renaming a frame
		/// property needs a matching edit here.
		/// </summary>
		public AccessorsRenriNexObjectsModelsComponentsAnimationsPositionAnimationFrame()
		{
			AddAccessor("Time", GetTime, SetTime);
			AddAccessor("PositionX", GetPositionX, SetPositionX);
			AddAccessor("PositionY", GetPositionY, SetPositionY);
			AddAccessor("PositionZ", GetPositionZ, SetPositionZ);
			AddAccessor("FrameTime", GetFrameTime, SetFrameTime);
			AddAccessor("Interpolator", GetInterpolator, SetInterpolator);
			AddAccessor("CloseIn", GetCloseIn, SetCloseIn);
			AddAccessor("Sound", GetSound, SetSound);
		}

		/// <summary>
		/// If instance is null or of another type, as yields null, and the property read throws
		/// NullReferenceException rather than InvalidCastException.
		/// </summary>
		private object GetTime(object instance)
		{
			return (instance as PositionAnimationFrame).Time;
		}

		/// <summary>
		/// (float)value is an unboxing cast, so it only accepts a boxed float. A boxed double 1.5
		/// or a boxed int 2 throws InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetTime(object instance, object value)
		{
			(instance as PositionAnimationFrame).Time = (float)value;
		}

		private object GetPositionX(object instance)
		{
			return (instance as PositionAnimationFrame).PositionX;
		}

		private void SetPositionX(object instance, object value)
		{
			(instance as PositionAnimationFrame).PositionX = (float)value;
		}

		private object GetPositionY(object instance)
		{
			return (instance as PositionAnimationFrame).PositionY;
		}

		private void SetPositionY(object instance, object value)
		{
			(instance as PositionAnimationFrame).PositionY = (float)value;
		}

		private object GetPositionZ(object instance)
		{
			return (instance as PositionAnimationFrame).PositionZ;
		}

		private void SetPositionZ(object instance, object value)
		{
			(instance as PositionAnimationFrame).PositionZ = (float)value;
		}

		private object GetFrameTime(object instance)
		{
			return (instance as PositionAnimationFrame).FrameTime;
		}

		private void SetFrameTime(object instance, object value)
		{
			(instance as PositionAnimationFrame).FrameTime = (float)value;
		}

		private object GetInterpolator(object instance)
		{
			return (instance as PositionAnimationFrame).Interpolator;
		}

		private void SetInterpolator(object instance, object value)
		{
			(instance as PositionAnimationFrame).Interpolator = (AnimationInterpolator)value;
		}

		private object GetCloseIn(object instance)
		{
			return (instance as PositionAnimationFrame).CloseIn;
		}

		private void SetCloseIn(object instance, object value)
		{
			(instance as PositionAnimationFrame).CloseIn = (Event)value;
		}

		private object GetSound(object instance)
		{
			return (instance as PositionAnimationFrame).Sound;
		}

		private void SetSound(object instance, object value)
		{
			(instance as PositionAnimationFrame).Sound = (ResourceSoundEffect)value;
		}
	}
}
