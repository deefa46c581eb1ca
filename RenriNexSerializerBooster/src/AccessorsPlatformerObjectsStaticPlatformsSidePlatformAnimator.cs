/*
 * Exposes the four string properties of the side platform animator as named getter and setter
 * pairs for serialization. Getters cast the instance with as and return the string; setters cast
 * the value to string, so null is read and written unchanged.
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
	using RenriNex.Visual.PostProcessingEffects;

	public class AccessorsPlatformerObjectsStaticPlatformsSidePlatformAnimator : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticPlatformsSidePlatformAnimator()
		{
			// The keys are hand-written literals matching the property names and do not follow a
			// rename of those properties.
			this.AddAccessor("Activating", GetActivating, SetActivating);
			this.AddAccessor("Deactivating", GetDeactivating, SetDeactivating);
			this.AddAccessor("ActivatedIdle", GetActivatedIdle, SetActivatedIdle);
			this.AddAccessor("DeactivatedIdle", GetDeactivatedIdle, SetDeactivatedIdle);
		}

		/// <summary>
		/// A non-animator instance turns into null under as, so the read throws
		/// NullReferenceException.
		/// </summary>
		private object GetActivating(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.SidePlatformAnimator).Activating;
		}

		private void SetActivating(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.SidePlatformAnimator).Activating = (string)value;
		}

		private object GetDeactivating(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.SidePlatformAnimator).Deactivating;
		}

		private void SetDeactivating(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.SidePlatformAnimator).Deactivating = (string)value;
		}

		private object GetActivatedIdle(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.SidePlatformAnimator).ActivatedIdle;
		}

		/// <summary>
		/// A non-string value such as a boxed int throws InvalidCastException, leaving
		/// ActivatedIdle unchanged.
		/// </summary>
		private void SetActivatedIdle(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.SidePlatformAnimator).ActivatedIdle = (string)value;
		}

		private object GetDeactivatedIdle(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.SidePlatformAnimator).DeactivatedIdle;
		}

		private void SetDeactivatedIdle(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.SidePlatformAnimator).DeactivatedIdle = (string)value;
		}
	}
}
