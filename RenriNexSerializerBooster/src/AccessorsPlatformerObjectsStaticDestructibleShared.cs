/*
 * Exposes the destructible object's shared data as three named accessors, one of which reads and
 * writes the nested DestructibleInternal options whose own properties the destructible internal
 * accessor set handles.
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

	public class AccessorsPlatformerObjectsStaticDestructibleShared : ReflectionAccessors
	{
		public AccessorsPlatformerObjectsStaticDestructibleShared()
		{
			this.AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
			this.AddAccessor("TriggerInScript", GetTriggerInScript, SetTriggerInScript);
			this.AddAccessor("Immortal", GetImmortal, SetImmortal);
		}

		/// <summary>
		/// Casts the shared instance to PrefabBehaviorOptions&lt;DestructibleInternal&gt; first, so
		/// the InternalOptions member bound is the one declared on that type; an instance of
		/// another type becomes null and throws NullReferenceException.
		/// </summary>
		private object GetInternalOptions(object instance)
		{
			return ((PrefabBehaviorOptions<Platformer.Objects.Static.DestructibleInternal>)(instance as Platformer.Objects.Static.DestructibleShared)).InternalOptions;
		}

		/// <summary>
		/// The value must be a DestructibleInternal; any other type throws InvalidCastException
		/// before the options are replaced.
		/// </summary>
		private void SetInternalOptions(object instance, object value)
		{
			((PrefabBehaviorOptions<Platformer.Objects.Static.DestructibleInternal>)(instance as Platformer.Objects.Static.DestructibleShared)).InternalOptions = (Platformer.Objects.Static.DestructibleInternal)value;
		}

		private object GetTriggerInScript(object instance)
		{
			return (instance as Platformer.Objects.Static.DestructibleShared).TriggerInScript;
		}

		private void SetTriggerInScript(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DestructibleShared).TriggerInScript = (bool)value;
		}

		private object GetImmortal(object instance)
		{
			return (instance as Platformer.Objects.Static.DestructibleShared).Immortal;
		}

		/// <summary>
		/// Unboxes a bool, so null or a boxed int throws and leaves Immortal unchanged.
		/// </summary>
		private void SetImmortal(object instance, object value)
		{
			(instance as Platformer.Objects.Static.DestructibleShared).Immortal = (bool)value;
		}
	}
}
