/*
 * Exposes eight properties of the side platform's internal data as named getter and setter pairs
 * for serialization. Getters cast the instance with as and box float results; setters cast the
 * value to the exact declared type, so a float property rejects boxed doubles and ints. Unlike the
 * front platform set, this one holds FixtureRx, FixtureRy and JointBoneName in place of the
 * fixture bounds and FixtureR.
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

	public class AccessorsPlatformerObjectsStaticPlatformsSidePlatformInternal : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticPlatformsSidePlatformInternal()
		{
			// Each key is a literal written beside its property, so a renamed property needs its
			// key edited to match.
			this.AddAccessor("Animator", GetAnimator, SetAnimator);
			this.AddAccessor("ArrowSensorRadius", GetArrowSensorRadius, SetArrowSensorRadius);
			this.AddAccessor("ArrowSensorRadiusOffset", GetArrowSensorRadiusOffset, SetArrowSensorRadiusOffset);
			this.AddAccessor("JointBoneName", GetJointBoneName, SetJointBoneName);
			this.AddAccessor("FixtureRx", GetFixtureRx, SetFixtureRx);
			this.AddAccessor("FixtureRy", GetFixtureRy, SetFixtureRy);
			this.AddAccessor("SoundOn", GetSoundOn, SetSoundOn);
			this.AddAccessor("SoundOff", GetSoundOff, SetSoundOff);
		}

		/// <summary>
		/// An instance of another type becomes null under as, and the read throws
		/// NullReferenceException.
		/// </summary>
		private object GetAnimator(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.SidePlatformInternal).Animator;
		}

		private void SetAnimator(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.SidePlatformInternal).Animator = (VisualObject)value;
		}

		/// <summary>
		/// Returns ArrowSensorRadius boxed as a new object per call, to be unboxed as float by the
		/// caller.
		/// </summary>
		private object GetArrowSensorRadius(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.SidePlatformInternal).ArrowSensorRadius;
		}

		private void SetArrowSensorRadius(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.SidePlatformInternal).ArrowSensorRadius = (float)value;
		}

		private object GetArrowSensorRadiusOffset(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.SidePlatformInternal).ArrowSensorRadiusOffset;
		}

		private void SetArrowSensorRadiusOffset(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.SidePlatformInternal).ArrowSensorRadiusOffset = (float)value;
		}

		private object GetJointBoneName(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.SidePlatformInternal).JointBoneName;
		}

		/// <summary>
		/// JointBoneName takes a string or null; a non-string value throws InvalidCastException.
		/// </summary>
		private void SetJointBoneName(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.SidePlatformInternal).JointBoneName = (string)value;
		}

		private object GetFixtureRx(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.SidePlatformInternal).FixtureRx;
		}

		/// <summary>
		/// FixtureRx unboxes only a boxed float: 1.5f assigns, while 1.5 as a double or 1 as an int
		/// throws InvalidCastException.
		/// </summary>
		private void SetFixtureRx(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.SidePlatformInternal).FixtureRx = (float)value;
		}

		private object GetFixtureRy(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.SidePlatformInternal).FixtureRy;
		}

		/// <summary>
		/// FixtureRy follows the same exact-float rule, and null throws NullReferenceException when
		/// unboxed.
		/// </summary>
		private void SetFixtureRy(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.SidePlatformInternal).FixtureRy = (float)value;
		}

		private object GetSoundOn(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.SidePlatformInternal).SoundOn;
		}

		/// <summary>
		/// A value that is not a VisualObject throws InvalidCastException, so SoundOn keeps its
		/// previous value.
		/// </summary>
		private void SetSoundOn(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.SidePlatformInternal).SoundOn = (VisualObject)value;
		}

		private object GetSoundOff(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.SidePlatformInternal).SoundOff;
		}

		private void SetSoundOff(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.SidePlatformInternal).SoundOff = (VisualObject)value;
		}
	}
}
