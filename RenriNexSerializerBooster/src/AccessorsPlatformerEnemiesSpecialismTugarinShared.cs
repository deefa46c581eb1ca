/*
 * Exposes eight members of TugarinShared for reading and writing by name. The constructor hands
 * each member name, with a getter and a setter delegate, to AddAccessor on the ReflectionAccessors
 * base. Every delegate takes the target as a plain object. Getters return the member boxed as
 * object, and setters cast the incoming object back to the member's declared type before assigning
 * it.
 */
using RenriNex.Engine.StaticReflection;
using Platformer.Enemies;
using Platformer.Enemies.Specialism;

namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerEnemiesSpecialismTugarinShared:ReflectionAccessors
    {
		/// <summary>
		/// Registration runs once per accessor instance. The string passed for each member is the
		/// key its getter and setter are stored under, so a new member needs its own AddAccessor
		/// line as well as a pair of methods.
		/// </summary>
		public AccessorsPlatformerEnemiesSpecialismTugarinShared()
        {
            AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
            AddAccessor("Deactivated", GetDeactivated, SetDeactivated);
            AddAccessor("AIMode", GetAIMode, SetAIMode);
            AddAccessor("Skin", GetSkin, SetSkin);
            AddAccessor("SpawnPointsTags", GetSpawnPointsTags, SetSpawnPointsTags);
            AddAccessor("SpawnTimer", GetSpawnTimer, SetSpawnTimer);
            AddAccessor("SpawnCount", GetSpawnCount, SetSpawnCount);
            AddAccessor("UseDefeatedState", GetUseDefeatedState, SetUseDefeatedState);
        }

        private object GetInternalOptions(object instance)
        {
            // The as cast yields null for an object of another type, so the member read then
            // throws NullReferenceException rather than InvalidCastException.
            var target = instance as TugarinShared;

            return target.InternalOptions;
        }
        private void SetInternalOptions(object instance, object value)
        {
            var target = instance as TugarinShared;

            target.InternalOptions = (TugarinInternal)value;
        }

        private object GetDeactivated(object instance)
        {
            var target = instance as TugarinShared;

            // The bool is returned boxed, so a caller gets a new object holding the value, not a
            // link to the field.
            return target.Deactivated;
        }
        private void SetDeactivated(object instance, object value)
        {
            var target = instance as TugarinShared;

            target.Deactivated = (bool)value;
        }

        private object GetAIMode(object instance)
        {
            var target = instance as TugarinShared;

            return target.AIMode;
        }
        private void SetAIMode(object instance, object value)
        {
            var target = instance as TugarinShared;

            target.AIMode = (EnemyAIMode)value;
        }

        private object GetSkin(object instance)
        {
            var target = instance as TugarinShared;

            return target.Skin;
        }
        private void SetSkin(object instance, object value)
        {
            var target = instance as TugarinShared;

            // A null value passes the string cast and is stored as null.
            target.Skin = (string)value;
        }

        private object GetSpawnPointsTags(object instance)
        {
            var target = instance as TugarinShared;

            return target.SpawnPointsTags;
        }
        private void SetSpawnPointsTags(object instance, object value)
        {
            var target = instance as TugarinShared;

            // The cast keeps the same array reference, so later changes to the caller's array show
            // through the member.
            target.SpawnPointsTags = (string[])value;
        }

        private object GetSpawnTimer(object instance)
        {
            var target = instance as TugarinShared;

            return target.SpawnTimer;
        }
        private void SetSpawnTimer(object instance, object value)
        {
            var target = instance as TugarinShared;

            // Unboxing needs a boxed float exactly: a boxed double 2.5 or a boxed int 3 throws
            // InvalidCastException here.
            target.SpawnTimer = (float)value;
        }

        private object GetSpawnCount(object instance)
        {
            var target = instance as TugarinShared;

            return target.SpawnCount;
        }
        private void SetSpawnCount(object instance, object value)
        {
            var target = instance as TugarinShared;

            // Unboxing needs a boxed int exactly, so a boxed long such as 5L fails the same way.
            target.SpawnCount = (int)value;
        }

        private object GetUseDefeatedState(object instance)
        {
            var target = instance as TugarinShared;

            return target.UseDefeatedState;
        }
        private void SetUseDefeatedState(object instance, object value)
        {
            var target = instance as TugarinShared;

            target.UseDefeatedState = (bool)value;
        }
    }
}
