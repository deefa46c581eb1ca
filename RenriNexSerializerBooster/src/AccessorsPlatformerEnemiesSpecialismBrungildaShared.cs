/*
 * Exposes eight members of a BrungildaShared object by name through getter and setter delegates
 * registered in the constructor. The members mix reference types (string, string[],
 * BrungildaInternal) with value types (bool, float, int and an enum). Getters of value-typed
 * members box the result into a new object on each call, and setters unbox it, so the exact
 * runtime type of the passed value matters. The InternalOptions pair casts to
 * PrefabBehaviorOptions<BrungildaInternal> while the other pairs cast to BrungildaShared, so an
 * instance works with all eight only if it is both.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerEnemiesSpecialismBrungildaShared : ReflectionAccessors
    {
        #region Constructor

        public AccessorsPlatformerEnemiesSpecialismBrungildaShared()
        {
            // This key is registered like the rest, but its methods go through the generic options
            // type rather than BrungildaShared.
            AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
            AddAccessor("Deactivated", GetDeactivated, SetDeactivated);
            AddAccessor("AIMode", GetAIMode, SetAIMode);
            AddAccessor("Skin", GetSkin, SetSkin);
            AddAccessor("UseDefeatedState", GetUseDefeatedState, SetUseDefeatedState);
            AddAccessor("SpawnPointsTags", GetSpawnPointsTags, SetSpawnPointsTags);
            AddAccessor("SpawnTimer", GetSpawnTimer, SetSpawnTimer);
            AddAccessor("SpawnCount", GetSpawnCount, SetSpawnCount);
        }

        #endregion

        #region Methods

        private object GetInternalOptions(object instance)
        {
            return ((PrefabBehaviorOptions<Platformer.Enemies.Specialism.BrungildaInternal>)instance).InternalOptions;
        }

        /// <summary>
        /// The value must be a BrungildaInternal or null; any other type throws
        /// InvalidCastException.
        /// </summary>
        private void SetInternalOptions(object instance, object value)
        {
            ((PrefabBehaviorOptions<Platformer.Enemies.Specialism.BrungildaInternal>)instance).InternalOptions = (Platformer.Enemies.Specialism.BrungildaInternal)value;
        }

        private object GetDeactivated(object instance)
        {
            return ((Platformer.Enemies.Specialism.BrungildaShared)instance).Deactivated;
        }

        /// <summary>
        /// Unboxing with (bool) needs exactly a boxed bool. A null value throws
        /// NullReferenceException, and a boxed int 1 throws InvalidCastException rather than
        /// converting to true.
        /// </summary>
        private void SetDeactivated(object instance, object value)
        {
            ((Platformer.Enemies.Specialism.BrungildaShared)instance).Deactivated = (bool)value;
        }

        private object GetAIMode(object instance)
        {
            return ((Platformer.Enemies.Specialism.BrungildaShared)instance).AIMode;
        }

        private void SetAIMode(object instance, object value)
        {
            ((Platformer.Enemies.Specialism.BrungildaShared)instance).AIMode = (Platformer.Enemies.EnemyAIMode)value;
        }

        private object GetSkin(object instance)
        {
            return ((Platformer.Enemies.Specialism.BrungildaShared)instance).Skin;
        }

        private void SetSkin(object instance, object value)
        {
            ((Platformer.Enemies.Specialism.BrungildaShared)instance).Skin = (string)value;
        }

        private object GetUseDefeatedState(object instance)
        {
            return ((Platformer.Enemies.Specialism.BrungildaShared)instance).UseDefeatedState;
        }

        private void SetUseDefeatedState(object instance, object value)
        {
            ((Platformer.Enemies.Specialism.BrungildaShared)instance).UseDefeatedState = (bool)value;
        }

        private object GetSpawnPointsTags(object instance)
        {
            return ((Platformer.Enemies.Specialism.BrungildaShared)instance).SpawnPointsTags;
        }

        /// <summary>
        /// A null value is passed through as null. A List&lt;string&gt; or an object[] holding
        /// strings throws InvalidCastException, because only a string[] (or an array
        /// reference-convertible to one) passes the cast.
        /// </summary>
        private void SetSpawnPointsTags(object instance, object value)
        {
            ((Platformer.Enemies.Specialism.BrungildaShared)instance).SpawnPointsTags = (string[])value;
        }

        private object GetSpawnTimer(object instance)
        {
            return ((Platformer.Enemies.Specialism.BrungildaShared)instance).SpawnTimer;
        }

        /// <summary>
        /// A boxed double 1.5 throws InvalidCastException here, even though a double converts
        /// implicitly in typed code, so the caller must box a float such as 1.5f.
        /// </summary>
        private void SetSpawnTimer(object instance, object value)
        {
            ((Platformer.Enemies.Specialism.BrungildaShared)instance).SpawnTimer = (float)value;
        }

        private object GetSpawnCount(object instance)
        {
            return ((Platformer.Enemies.Specialism.BrungildaShared)instance).SpawnCount;
        }

        /// <summary>
        /// In the same way, a boxed long 3 or float 3f throws InvalidCastException; only a boxed
        /// int is accepted.
        /// </summary>
        private void SetSpawnCount(object instance, object value)
        {
            ((Platformer.Enemies.Specialism.BrungildaShared)instance).SpawnCount = (int)value;
        }

        #endregion
    }
}
