/*
 * Exposes the platform timer settings, an enabled flag and three float values, as named getter and
 * setter pairs for serialization. Getters box the values; setters unbox them to the exact declared
 * type, so every value must arrive as a boxed bool or float.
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

	public class AccessorsPlatformerObjectsStaticPlatformsTimerOptions : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticPlatformsTimerOptions()
		{
			this.AddAccessor("Enabled", GetEnabled, SetEnabled);
			this.AddAccessor("ActivationTimer", GetActivationTimer, SetActivationTimer);
			this.AddAccessor("DeactivationTimer", GetDeactivationTimer, SetDeactivationTimer);
			this.AddAccessor("Offset", GetOffset, SetOffset);
		}

		private object GetEnabled(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.TimerOptions).Enabled;
		}

		/// <summary>
		/// A null value throws NullReferenceException when unboxed to bool, so Enabled cannot be
		/// cleared by passing null.
		/// </summary>
		private void SetEnabled(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.TimerOptions).Enabled = (bool)value;
		}

		private object GetActivationTimer(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.TimerOptions).ActivationTimer;
		}

		/// <summary>
		/// ActivationTimer needs a boxed float: 2f assigns 2, but a boxed double 2.0 or int 2
		/// throws InvalidCastException.
		/// </summary>
		private void SetActivationTimer(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.TimerOptions).ActivationTimer = (float)value;
		}

		private object GetDeactivationTimer(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.TimerOptions).DeactivationTimer;
		}

		private void SetDeactivationTimer(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.TimerOptions).DeactivationTimer = (float)value;
		}

		/// <summary>
		/// Reads box the float into a new object each call, so callers must unbox it as float.
		/// </summary>
		private object GetOffset(object instance)
		{
			return (instance as Platformer.Objects.Static.Platforms.TimerOptions).Offset;
		}

		private void SetOffset(object instance, object value)
		{
			(instance as Platformer.Objects.Static.Platforms.TimerOptions).Offset = (float)value;
		}
	}
}
