/*
 * Supplies the reflection-accessor base with get and set delegates, keyed by name, for eight
 * members of Platformer.Enemies.Specialism.BanditShared. It registers them in the constructor
 * through AddAccessor, in the same way the BanditInternal accessors are registered. Getters
 * downcast the instance with as and return the member as object. Setters downcast the instance the
 * same way and cast the value to the member's declared type.
 */
using System;
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerEnemiesSpecialismBanditShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerEnemiesSpecialismBanditShared()
        {
            // InternalOptions holds a BanditInternal, so an object read through this key can then
            // be read member by member through AccessorsPlatformerEnemiesSpecialismBanditInternal.
            AddAccessor(nameof(Platformer.Enemies.Specialism.BanditShared.InternalOptions), GetInternalOptions, SetInternalOptions);
            AddAccessor(nameof(Platformer.Enemies.Specialism.BanditShared.Deactivated), GetDeactivated, SetDeactivated);
            AddAccessor(nameof(Platformer.Enemies.Specialism.BanditShared.AIMode), GetAIMode, SetAIMode);
            AddAccessor(nameof(Platformer.Enemies.Specialism.BanditShared.Skin), GetSkin, SetSkin);
            AddAccessor(nameof(Platformer.Enemies.Specialism.BanditShared.SpawnPointsTags), GetSpawnPointsTags, SetSpawnPointsTags);
            AddAccessor(nameof(Platformer.Enemies.Specialism.BanditShared.SpawnTimer), GetSpawnTimer, SetSpawnTimer);
            AddAccessor(nameof(Platformer.Enemies.Specialism.BanditShared.SpawnCount), GetSpawnCount, SetSpawnCount);
            AddAccessor(nameof(Platformer.Enemies.Specialism.BanditShared.UseDefeatedState), GetUseDefeatedState, SetUseDefeatedState);
        }
        
        object GetInternalOptions(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditShared).InternalOptions;
        }
        /// <summary>
        /// The cast accepts null or a BanditInternal, including derived types. Anything else throws
        /// InvalidCastException before the assignment.
        /// </summary>
        void SetInternalOptions(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditShared).InternalOptions = (Platformer.Enemies.Specialism.BanditInternal)value;
        }
        object GetDeactivated(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditShared).Deactivated;
        }
        /// <summary>
        /// Only a boxed bool unboxes here. A boxed 0 or 1 throws InvalidCastException, and null
        /// throws NullReferenceException. UseDefeatedState's setter behaves the same way.
        /// </summary>
        void SetDeactivated(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditShared).Deactivated = (bool)value;
        }
        object GetAIMode(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditShared).AIMode;
        }
        void SetAIMode(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditShared).AIMode = (Platformer.Enemies.EnemyAIMode)value;
        }
        object GetSkin(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditShared).Skin;
        }
        void SetSkin(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditShared).Skin = (string)value;
        }
        object GetSpawnPointsTags(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditShared).SpawnPointsTags;
        }
        /// <summary>
        /// An object[] that holds only strings still throws InvalidCastException, because the cast
        /// checks the array's runtime type. A null value passes through.
        /// </summary>
        void SetSpawnPointsTags(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditShared).SpawnPointsTags = (System.String[])value;
        }
        object GetSpawnTimer(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditShared).SpawnTimer;
        }
        void SetSpawnTimer(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditShared).SpawnTimer = (float)value;
        }
        object GetSpawnCount(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditShared).SpawnCount;
        }
        /// <summary>
        /// Only a boxed int is accepted, so a count of 2 passed as 2L throws InvalidCastException.
        /// </summary>
        void SetSpawnCount(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditShared).SpawnCount = (int)value;
        }
        object GetUseDefeatedState(object instance)
        {
            return (instance as Platformer.Enemies.Specialism.BanditShared).UseDefeatedState;
        }
        void SetUseDefeatedState(object instance, object value)
        {
            (instance as Platformer.Enemies.Specialism.BanditShared).UseDefeatedState = (bool)value;
        }
    }
}
