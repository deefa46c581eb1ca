/*
 * Exposes nine properties of the front platform's internal data as named untyped getter and setter
 * pairs, so serializer code can move values without knowing the type. The constructor registers
 * the pairs. Each getter casts the instance with as and boxes value-type results, and each setter
 * casts the value to the property's exact type. The pairs share no state, so they can be used in
 * any order.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex;
	using RenriNex.UIControls;
	using RenriNex.Serializer;
	using RenriNex.Engine.StaticReflection;

	using RenriNex.AggressionSystem;
	using RenriNex.GameModes;
	using RenriNex.Objects;
	using RenriNex.Objects.Models.Interfaces;
	using RenriNex.Objects.Models.Abstracts;
	using RenriNex.Visual.PostProcessingEffects;

	public class AccessorsPlatformerObjectsStaticPlatformsFrontPlatformInternal : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticPlatformsFrontPlatformInternal()
		{
			// Every key string repeats its property name by hand, so a renamed property needs its
			// literal changed in the same edit.
			this.AddAccessor("Animator", GetAnimator, SetAnimator);
			this.AddAccessor("AnimationPercentFactor", GetAnimationPercentFactor, SetAnimationPercentFactor);
			this.AddAccessor("FixtureTopBound", GetFixtureTopBound, SetFixtureTopBound);
			this.AddAccessor("FixtureBottomBound", GetFixtureBottomBound, SetFixtureBottomBound);
			this.AddAccessor("FixtureR", GetFixtureR, SetFixtureR);
			this.AddAccessor("ArrowSensorRadius", GetArrowSensorRadius, SetArrowSensorRadius);
			this.AddAccessor("ArrowSensorRadiusOffset", GetArrowSensorRadiusOffset, SetArrowSensorRadiusOffset);
			this.AddAccessor("SoundOn", GetSoundOn, SetSoundOn);
			this.AddAccessor("SoundOff", GetSoundOff, SetSoundOff);
		}

		/// <summary>
		/// A wrong instance type becomes null under as, and the property read then throws
		/// NullReferenceException.
		/// </summary>
		private object GetAnimator(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.FrontPlatformInternal).Animator;
		}

		private void SetAnimator(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.FrontPlatformInternal).Animator = (VisualObject)value;
		}

		private object GetAnimationPercentFactor(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.FrontPlatformInternal).AnimationPercentFactor;
		}

		/// <summary>
		/// AnimationPercentFactor must arrive as a boxed float; a boxed double 0.5 throws
		/// InvalidCastException even though a boxed 0.5f assigns without error.
		/// </summary>
		private void SetAnimationPercentFactor(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.FrontPlatformInternal).AnimationPercentFactor = (float)value;
		}

		/// <summary>
		/// Boxes the float on every read, so the caller gets a new object each time and must unbox
		/// it to float, not double.
		/// </summary>
		private object GetFixtureTopBound(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.FrontPlatformInternal).FixtureTopBound;
		}

		private void SetFixtureTopBound(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.FrontPlatformInternal).FixtureTopBound = (float)value;
		}

		private object GetFixtureBottomBound(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.FrontPlatformInternal).FixtureBottomBound;
		}

		private void SetFixtureBottomBound(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.FrontPlatformInternal).FixtureBottomBound = (float)value;
		}

		private object GetFixtureR(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.FrontPlatformInternal).FixtureR;
		}

		/// <summary>
		/// FixtureR unboxes only from float; a boxed int 1 throws InvalidCastException and null
		/// throws NullReferenceException, leaving FixtureR unchanged.
		/// </summary>
		private void SetFixtureR(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.FrontPlatformInternal).FixtureR = (float)value;
		}

		private object GetArrowSensorRadius(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.FrontPlatformInternal).ArrowSensorRadius;
		}

		private void SetArrowSensorRadius(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.FrontPlatformInternal).ArrowSensorRadius = (float)value;
		}

		private object GetArrowSensorRadiusOffset(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.FrontPlatformInternal).ArrowSensorRadiusOffset;
		}

		/// <summary>
		/// ArrowSensorRadiusOffset follows the same exact-float rule as ArrowSensorRadius.
		/// </summary>
		private void SetArrowSensorRadiusOffset(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.FrontPlatformInternal).ArrowSensorRadiusOffset = (float)value;
		}

		private object GetSoundOn(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.FrontPlatformInternal).SoundOn;
		}

		/// <summary>
		/// A value that is not a VisualObject throws InvalidCastException, so SoundOn keeps its old
		/// value on a bad input.
		/// </summary>
		private void SetSoundOn(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.FrontPlatformInternal).SoundOn = (VisualObject)value;
		}

		private object GetSoundOff(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.FrontPlatformInternal).SoundOff;
		}

		private void SetSoundOff(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.FrontPlatformInternal).SoundOff = (VisualObject)value;
		}
	}
}
