/*
 * Lets the static serialization engine create, describe, clone and read or write
 * StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateReadyForBattle without reflection.
 * Unlike the other enemy states, it carries eight members, with the float _time placed between
 * Normalize and SoundType in the header, the copy, the writer and the reader alike. Streams from
 * this handler therefore hold one more float at that position, and Serialize and Deserialize must
 * keep the same sequence.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticSerialization;

    using System;
    
    public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyEnemyStateReadyForBattle:
IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a default instance for Deserialize to fill member by member.
        /// </summary>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateReadyForBattle();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController", typeof(StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(System.Single), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean), null);
            // _time is listed fourth, matching its place in the byte stream; moving it here alone
            // would leave the header describing a different order from the data.
            e.AddProperty("_time", "System.Single", typeof(System.Single), null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof(System.String), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null value clones to null.
            if (value == null)
                return null;

            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateReadyForBattle result = new StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateReadyForBattle();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateReadyForBattle sourceTyped = source as StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateReadyForBattle;
            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateReadyForBattle targetTyped = target as StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateReadyForBattle;

            // A source or target of the wrong type leaves the call without effect.
            if (sourceTyped == null) return;
            if (targetTyped == null) return;

            // The pair is registered before Controller is cloned, so the mapping already exists
            // while CloneRef runs.
            e.RegisterClone(source, targetTyped);
            targetTyped.Controller = e.CloneRef<StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController>(sourceTyped.Controller);
            targetTyped.TimeOffset = sourceTyped.TimeOffset;
            targetTyped.Normalize = sourceTyped.Normalize;
            // _time is copied along with the other members, so a clone carries the source's
            // current value rather than a default.
            targetTyped._time = sourceTyped._time;
            targetTyped.SoundType = sourceTyped.SoundType;
            targetTyped.AnimationName = sourceTyped.AnimationName;
            targetTyped.AnimationCircled = sourceTyped.AnimationCircled;
            targetTyped.SoundLooped = sourceTyped.SoundLooped;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // A null value passes the cast and throws NullReferenceException on the first member
            // read; another type throws InvalidCastException.
            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateReadyForBattle castedValue = (StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateReadyForBattle)value;
            // Eight values are written in order: Controller reference, TimeOffset, Normalize,
            // _time, SoundType as int, AnimationName, AnimationCircled, SoundLooped. Deserialize
            // reads the same sequence, so _time must stay between Normalize and SoundType in both.
            e.WriteRef<StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController>(castedValue.Controller);            e.Write(castedValue.TimeOffset);            e.Write(castedValue.Normalize);            e.Write(castedValue._time);            e.Write((int)castedValue.SoundType);            e.Write(castedValue.AnimationName);            e.Write(castedValue.AnimationCircled);            e.Write(castedValue.SoundLooped);        }

        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateReadyForBattle castedValue = (StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateReadyForBattle)value;
            castedValue.Controller = e.ReadRef<StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController>();
            castedValue.TimeOffset = e.Read<System.Single>();
            castedValue.Normalize = e.Read<System.Boolean>();
            // Reading _time here, before the enum, keeps the reader aligned with the writer;
            // leaving this read out would make SoundType take its int from _time's bytes.
            castedValue._time = e.Read<System.Single>();
            // The int is cast to SoundType unchecked, so any stored number gives an enum value,
            // even one with no named member.
            castedValue.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
            castedValue.AnimationName = e.ReadString();
            castedValue.AnimationCircled = e.Read<System.Boolean>();
            castedValue.SoundLooped = e.Read<System.Boolean>();
        }

    }
}
