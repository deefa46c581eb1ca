/*
 * Registers five by-name accessors for a RangedShared instance, each under a key spelled like its
 * property. The properties are a RangedInternal value, two bools, an EnemyAIMode enum and a
 * string. Getters box the bool and enum values into object, and setters unbox them again. Because
 * unboxing is strict, a null or differently typed value throws instead of being assigned.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticReflection;


	public class AccessorsPlatformerEnemiesSpecialismRangedShared : ReflectionAccessors
	{
		public AccessorsPlatformerEnemiesSpecialismRangedShared()
		{
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
			AddAccessor("Deactivated", GetDeactivated, SetDeactivated);
			AddAccessor("AIMode", GetAIMode, SetAIMode);
			AddAccessor("Skin", GetSkin, SetSkin);
			AddAccessor("EnableForSpawn", GetEnableForSpawn, SetEnableForSpawn);
		}


		private object GetInternalOptions(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.RangedShared).InternalOptions;
		}

		private void SetInternalOptions(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.RangedShared).InternalOptions = (Platformer.Enemies.Specialism.RangedInternal)value;
		}

		private object GetDeactivated(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.RangedShared).Deactivated;
		}

		/// <summary>
		/// Unboxing to bool needs a boxed bool exactly. A null value throws NullReferenceException,
		/// and a boxed int or a string such as "true" throws InvalidCastException.
		/// </summary>
		private void SetDeactivated(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.RangedShared).Deactivated = (bool)value;
		}

		private object GetAIMode(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.RangedShared).AIMode;
		}

		/// <summary>
		/// Unboxing a null value to the EnemyAIMode enum throws NullReferenceException, as it does
		/// for the bool setters.
		/// </summary>
		private void SetAIMode(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.RangedShared).AIMode = (Platformer.Enemies.EnemyAIMode)value;
		}

		private object GetSkin(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.RangedShared).Skin;
		}

		/// <summary>
		/// Unlike the bool and enum setters, the string cast here accepts null and clears Skin.
		/// </summary>
		private void SetSkin(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.RangedShared).Skin = (string)value;
		}

		private object GetEnableForSpawn(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.RangedShared).EnableForSpawn;
		}

		/// <summary>
		/// Follows the same unboxing rule as SetDeactivated, and a value read through
		/// GetEnableForSpawn passes back in unchanged.
		/// </summary>
		private void SetEnableForSpawn(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.RangedShared).EnableForSpawn = (bool)value;
		}
	}
}
