/*
 * Exposes the front platform's shared data as four named accessors: the nested internal options, a
 * TimerOptions object, an opened flag and an activator name string. The InternalOptions pair goes
 * through PrefabBehaviorOptions<FrontPlatformInternal>, linking this set to the accessors for
 * FrontPlatformInternal.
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

	public class AccessorsPlatformerObjectsStaticPlatformsFrontPlatformShared : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticPlatformsFrontPlatformShared()
		{
			this.AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
			this.AddAccessor("Timer", GetTimer, SetTimer);
			this.AddAccessor("IsOpened", GetIsOpened, SetIsOpened);
			this.AddAccessor("ActivatorObject", GetActivatorObject, SetActivatorObject);
		}

		/// <summary>
		/// The cast to PrefabBehaviorOptions&lt;FrontPlatformInternal&gt; binds the read to the
		/// InternalOptions declared on that type; an instance of another type becomes null and
		/// throws NullReferenceException.
		/// </summary>
		private object GetInternalOptions(object instance)
		{
			return ((PrefabBehaviorOptions<Platformer.Objects.Static.Platforms.FrontPlatformInternal>)(instance as Platformer.Objects.Static.Platforms.FrontPlatformShared)).InternalOptions;
		}

		private void SetInternalOptions(object instance, object value)
		{
			((PrefabBehaviorOptions<Platformer.Objects.Static.Platforms.FrontPlatformInternal>)(instance as Platformer.Objects.Static.Platforms.FrontPlatformShared)).InternalOptions = (Platformer.Objects.Static.Platforms.FrontPlatformInternal)value;
		}

		private object GetTimer(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.FrontPlatformShared).Timer;
		}

		/// <summary>
		/// Timer is replaced as a whole TimerOptions value; its individual fields are read and
		/// written by the separate TimerOptions accessor set.
		/// </summary>
		private void SetTimer(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.FrontPlatformShared).Timer = (Platformer.Objects.Static.Platforms.TimerOptions)value;
		}

		private object GetIsOpened(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.FrontPlatformShared).IsOpened;
		}

		private void SetIsOpened(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.FrontPlatformShared).IsOpened = (bool)value;
		}

		private object GetActivatorObject(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.FrontPlatformShared).ActivatorObject;
		}

		/// <summary>
		/// ActivatorObject is a string, so null is stored as given and a non-string value throws
		/// InvalidCastException.
		/// </summary>
		private void SetActivatorObject(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.FrontPlatformShared).ActivatorObject = (string)value;
		}
	}
}
