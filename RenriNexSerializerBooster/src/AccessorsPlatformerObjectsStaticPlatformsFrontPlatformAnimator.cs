/*
 * Exposes the four string properties of the front platform animator as named getter and setter
 * pairs for serialization. Every getter casts the instance with as and returns the string, and
 * every setter casts the value to string before assigning it, so null passes through in both
 * directions.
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

	public class AccessorsPlatformerObjectsStaticPlatformsFrontPlatformAnimator : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticPlatformsFrontPlatformAnimator()
		{
			// Keys are literals that match the property names by hand, so renaming a property
			// leaves its key as it was.
			this.AddAccessor("Activating", GetActivating, SetActivating);
			this.AddAccessor("Deactivating", GetDeactivating, SetDeactivating);
			this.AddAccessor("ActivatedIdle", GetActivatedIdle, SetActivatedIdle);
			this.AddAccessor("DeactivatedIdle", GetDeactivatedIdle, SetDeactivatedIdle);
		}

		/// <summary>
		/// An instance of any other type becomes null under as, so the read throws
		/// NullReferenceException rather than returning a default.
		/// </summary>
		private object GetActivating(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.FrontPlatformAnimator).Activating;
		}

		/// <summary>
		/// The string cast accepts null and stores it, while a non-string value such as a boxed int
		/// throws InvalidCastException.
		/// </summary>
		private void SetActivating(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.FrontPlatformAnimator).Activating = (string)value;
		}

		private object GetDeactivating(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.FrontPlatformAnimator).Deactivating;
		}

		private void SetDeactivating(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.FrontPlatformAnimator).Deactivating = (string)value;
		}

		private object GetActivatedIdle(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.FrontPlatformAnimator).ActivatedIdle;
		}

		private void SetActivatedIdle(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.FrontPlatformAnimator).ActivatedIdle = (string)value;
		}

		private object GetDeactivatedIdle(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.FrontPlatformAnimator).DeactivatedIdle;
		}

		private void SetDeactivatedIdle(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.FrontPlatformAnimator).DeactivatedIdle = (string)value;
		}
	}
}
