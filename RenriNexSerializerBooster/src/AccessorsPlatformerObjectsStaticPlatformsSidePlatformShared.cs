/*
 * Exposes the side platform's shared data as four named accessors: the nested internal options, a
 * TimerOptions object, an opened flag and an activator name string. The InternalOptions pair
 * reaches its member through PrefabBehaviorOptions<SidePlatformInternal>, tying this set to the
 * accessors for SidePlatformInternal.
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

	public class AccessorsPlatformerObjectsStaticPlatformsSidePlatformShared : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticPlatformsSidePlatformShared()
		{
			this.AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
			this.AddAccessor("Timer", GetTimer, SetTimer);
			this.AddAccessor("IsOpened", GetIsOpened, SetIsOpened);
			this.AddAccessor("ActivatorObject", GetActivatorObject, SetActivatorObject);
		}

		/// <summary>
		/// Casting to PrefabBehaviorOptions&lt;SidePlatformInternal&gt; binds the read to the
		/// InternalOptions declared there; an instance of another type becomes null and throws
		/// NullReferenceException.
		/// </summary>
		private object GetInternalOptions(object instance)
		{
			return ((PrefabBehaviorOptions<Platformer.Objects.Static.Platforms.SidePlatformInternal>)(instance as Platformer.Objects.Static.Platforms.SidePlatformShared)).InternalOptions;
		}

		private void SetInternalOptions(object instance, object value)
		{
			((PrefabBehaviorOptions<Platformer.Objects.Static.Platforms.SidePlatformInternal>)(instance as Platformer.Objects.Static.Platforms.SidePlatformShared)).InternalOptions = (Platformer.Objects.Static.Platforms.SidePlatformInternal)value;
		}

		private object GetTimer(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.SidePlatformShared).Timer;
		}

		/// <summary>
		/// The whole TimerOptions value is replaced here; its individual fields are read and
		/// written by the separate TimerOptions accessor set.
		/// </summary>
		private void SetTimer(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.SidePlatformShared).Timer = (Platformer.Objects.Static.Platforms.TimerOptions)value;
		}

		private object GetIsOpened(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.SidePlatformShared).IsOpened;
		}

		/// <summary>
		/// Only a boxed bool unboxes; null throws NullReferenceException and a boxed int 1 throws
		/// InvalidCastException, so IsOpened stays as it was.
		/// </summary>
		private void SetIsOpened(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.SidePlatformShared).IsOpened = (bool)value;
		}

		private object GetActivatorObject(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.SidePlatformShared).ActivatorObject;
		}

		private void SetActivatorObject(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.SidePlatformShared).ActivatorObject = (string)value;
		}
	}
}
