/*
 * Registers five name-keyed getter and setter pairs for a KingKongShared, covering members of four
 * types: a KingKongInternal, two Booleans, an EnemyAIMode and a String. Each pair casts the
 * instance with as and the value with a direct cast. The constructor must therefore run before the
 * pairs exist, and every value passed in must already have the member's type.
 */
namespace RenriNex.SerializerBooster
{
    using System;
    using RenriNex.Engine.StaticReflection;
    using Platformer.Enemies;
    using Platformer.Enemies.Specialism;

    public class AccessorsPlatformerEnemiesSpecialismKingKongShared : ReflectionAccessors
	{
		public AccessorsPlatformerEnemiesSpecialismKingKongShared()
		{
			this.AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
			this.AddAccessor("Deactivated", GetDeactivated, SetDeactivated);
			this.AddAccessor("AIMode", GetAIMode, SetAIMode);
			this.AddAccessor("Skin", GetSkin, SetSkin);
			this.AddAccessor("IsUsedForBossSpawn", GetIsUsedForBossSpawn, SetIsUsedForBossSpawn);
		}

		private Object GetInternalOptions(Object instance)
		{
			return (instance as KingKongShared).InternalOptions;
		}

		private void SetInternalOptions(Object instance, Object value)
		{
			(instance as KingKongShared).InternalOptions = (KingKongInternal)value;
		}

		private Object GetDeactivated(Object instance)
		{
			return (instance as KingKongShared).Deactivated;
		}

		/// <summary>
		/// Deactivated is a bool, so the getter returns a boxed Boolean and this setter unboxes it.
		/// A null value throws NullReferenceException, and a boxed int such as 1 throws
		/// InvalidCastException, since unboxing needs an exact bool.
		/// </summary>
		private void SetDeactivated(Object instance, Object value)
		{
			(instance as KingKongShared).Deactivated = (System.Boolean)value;
		}

		private Object GetAIMode(Object instance)
		{
			return (instance as KingKongShared).AIMode;
		}

		private void SetAIMode(Object instance, Object value)
		{
			(instance as KingKongShared).AIMode = (EnemyAIMode)value;
		}

		private Object GetSkin(Object instance)
		{
			return (instance as KingKongShared).Skin;
		}

		private void SetSkin(Object instance, Object value)
		{
			(instance as KingKongShared).Skin = (System.String)value;
		}

		private Object GetIsUsedForBossSpawn(Object instance)
		{
			return (instance as KingKongShared).IsUsedForBossSpawn;
		}

		private void SetIsUsedForBossSpawn(Object instance, Object value)
		{
			(instance as KingKongShared).IsUsedForBossSpawn = (System.Boolean)value;
		}
	}
}
