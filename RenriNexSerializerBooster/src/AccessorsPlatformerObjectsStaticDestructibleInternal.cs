/*
 * Exposes each property of the destructible object's internal data as a named pair of untyped
 * delegates, so serializer code can read and write them through plain object references. The
 * constructor registers sixteen pairs with the ReflectionAccessors base. Every getter casts the
 * instance with as and returns the property, boxing value types, and every setter casts the
 * incoming value to the property's exact type before assigning. Each pair touches only its own
 * property and shares no state with the others, so registration order carries no dependency among
 * them.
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
	using RenriNex.Objects.Models.Entities.Shapes;
	using RenriNex.Objects.Models.Entities;
	using RenriNex.Objects.Models.Abstracts;
	using RenriNex.Visual.PostProcessingEffects;

	public class AccessorsPlatformerObjectsStaticDestructibleInternal : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticDestructibleInternal()
		{
			// Each key is a separate string literal, so renaming a property does not rename its
			// key; both must be changed together for the key to keep matching the property.
			this.AddAccessor("AnimatorIntact", GetAnimatorIntact, SetAnimatorIntact);
			this.AddAccessor("AnimatorDestroyed", GetAnimatorDestroyed, SetAnimatorDestroyed);
			this.AddAccessor("Particles", GetParticles, SetParticles);
			this.AddAccessor("ParticlesOnDamage", GetParticlesOnDamage, SetParticlesOnDamage);
			this.AddAccessor("FixtureTopBound", GetFixtureTopBound, SetFixtureTopBound);
			this.AddAccessor("FixtureBottomBound", GetFixtureBottomBound, SetFixtureBottomBound);
			this.AddAccessor("FixtureR", GetFixtureR, SetFixtureR);
			this.AddAccessor("IsObstacle", GetIsObstacle, SetIsObstacle);
			this.AddAccessor("Health", GetHealth, SetHealth);
			this.AddAccessor("DropsCount", GetDropsCount, SetDropsCount);
			this.AddAccessor("SoundDestroyed", GetSoundDestroyed, SetSoundDestroyed);
			this.AddAccessor("SoundOnDamage", GetSoundOnDamage, SetSoundOnDamage);
			this.AddAccessor("TutorialId", GetTutorialId, SetTutorialId);
			this.AddAccessor("TutorialSensorRadiusShow", GetTutorialSensorRadiusShow, SetTutorialSensorRadiusShow);
			this.AddAccessor("TutorialSensorRadiusHide", GetTutorialSensorRadiusHide, SetTutorialSensorRadiusHide);
			this.AddAccessor("TutorialPosition", GetTutorialPosition, SetTutorialPosition);
		}

		/// <summary>
		/// Uses as rather than a direct cast, so an instance of another type yields null and the
		/// property read then throws NullReferenceException instead of InvalidCastException.
		/// </summary>
		private object GetAnimatorIntact(object instance)
		{
			return (instance as Platformer.Objects.Static.DestructibleInternal).AnimatorIntact;
		}

		/// <summary>
		/// A value that is not a VisualObject throws InvalidCastException before the assignment,
		/// leaving AnimatorIntact unchanged.
		/// </summary>
		private void SetAnimatorIntact(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DestructibleInternal).AnimatorIntact = (VisualObject)value;
		}

		private object GetAnimatorDestroyed(object instance)
		{
			return (instance as Platformer.Objects.Static.DestructibleInternal).AnimatorDestroyed;
		}

		private void SetAnimatorDestroyed(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DestructibleInternal).AnimatorDestroyed = (VisualObject)value;
		}

		private object GetParticles(object instance)
		{
			return (instance as Platformer.Objects.Static.DestructibleInternal).Particles;
		}

		/// <summary>
		/// Particles is typed as Dummy, so the value must be a Dummy; anything else fails the cast
		/// and leaves the property as it was.
		/// </summary>
		private void SetParticles(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DestructibleInternal).Particles = (Dummy)value;
		}

		private object GetParticlesOnDamage(object instance)
		{
			return (instance as Platformer.Objects.Static.DestructibleInternal).ParticlesOnDamage;
		}

		private void SetParticlesOnDamage(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DestructibleInternal).ParticlesOnDamage = (Dummy)value;
		}

		private object GetFixtureTopBound(object instance)
		{
			return (instance as Platformer.Objects.Static.DestructibleInternal).FixtureTopBound;
		}

		/// <summary>
		/// The unboxing cast needs exactly a boxed float: a boxed 2.5f assigns 2.5, but a boxed
		/// double 2.5 or a boxed int 2 throws InvalidCastException, so callers must supply float
		/// values.
		/// </summary>
		private void SetFixtureTopBound(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DestructibleInternal).FixtureTopBound = (float)value;
		}

		private object GetFixtureBottomBound(object instance)
		{
			return (instance as Platformer.Objects.Static.DestructibleInternal).FixtureBottomBound;
		}

		private void SetFixtureBottomBound(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DestructibleInternal).FixtureBottomBound = (float)value;
		}

		private object GetFixtureR(object instance)
		{
			return (instance as Platformer.Objects.Static.DestructibleInternal).FixtureR;
		}

		private void SetFixtureR(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DestructibleInternal).FixtureR = (float)value;
		}

		private object GetIsObstacle(object instance)
		{
			return (instance as Platformer.Objects.Static.DestructibleInternal).IsObstacle;
		}

		/// <summary>
		/// A null value throws NullReferenceException when unboxed to bool, so IsObstacle cannot be
		/// cleared by passing null.
		/// </summary>
		private void SetIsObstacle(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DestructibleInternal).IsObstacle = (bool)value;
		}

		/// <summary>
		/// Boxes the float on each call, so two reads of the same Health return distinct objects
		/// that are equal under Equals but not by reference.
		/// </summary>
		private object GetHealth(object instance)
		{
			return (instance as Platformer.Objects.Static.DestructibleInternal).Health;
		}

		private void SetHealth(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DestructibleInternal).Health = (float)value;
		}

		private object GetDropsCount(object instance)
		{
			return (instance as Platformer.Objects.Static.DestructibleInternal).DropsCount;
		}

		/// <summary>
		/// Only a boxed int unboxes here; a boxed long 3 or a boxed float 3f throws
		/// InvalidCastException, and a null value throws NullReferenceException.
		/// </summary>
		private void SetDropsCount(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DestructibleInternal).DropsCount = (int)value;
		}

		private object GetSoundDestroyed(object instance)
		{
			return (instance as Platformer.Objects.Static.DestructibleInternal).SoundDestroyed;
		}

		/// <summary>
		/// The sound properties share the VisualObject type with the animators, so the same cast
		/// rule applies to them.
		/// </summary>
		private void SetSoundDestroyed(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DestructibleInternal).SoundDestroyed = (VisualObject)value;
		}

		private object GetSoundOnDamage(object instance)
		{
			return (instance as Platformer.Objects.Static.DestructibleInternal).SoundOnDamage;
		}

		private void SetSoundOnDamage(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DestructibleInternal).SoundOnDamage = (VisualObject)value;
		}

		private object GetTutorialId(object instance)
		{
			return (instance as Platformer.Objects.Static.DestructibleInternal).TutorialId;
		}

		/// <summary>
		/// TutorialId is a string, so null is a valid value and is stored as given; a non-string
		/// value throws InvalidCastException.
		/// </summary>
		private void SetTutorialId(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DestructibleInternal).TutorialId = (string)value;
		}

		private object GetTutorialSensorRadiusShow(object instance)
		{
			return (instance as Platformer.Objects.Static.DestructibleInternal).TutorialSensorRadiusShow;
		}

		private void SetTutorialSensorRadiusShow(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DestructibleInternal).TutorialSensorRadiusShow = (float)value;
		}

		private object GetTutorialSensorRadiusHide(object instance)
		{
			return (instance as Platformer.Objects.Static.DestructibleInternal).TutorialSensorRadiusHide;
		}

		private void SetTutorialSensorRadiusHide(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DestructibleInternal).TutorialSensorRadiusHide = (float)value;
		}

		private object GetTutorialPosition(object instance)
		{
			return (instance as Platformer.Objects.Static.DestructibleInternal).TutorialPosition;
		}

		/// <summary>
		/// TutorialPosition is typed as VisualObject rather than a numeric type, so it is set from
		/// an object reference, not from coordinates.
		/// </summary>
		private void SetTutorialPosition(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DestructibleInternal).TutorialPosition = (VisualObject)value;
		}
	}
}
