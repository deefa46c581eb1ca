/*
 * Lets the static serialization engine build, describe, clone and read or write
 * StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateIdle without reflection. Its seven
 * members appear in one fixed order in SerializeHeader, CloneMembers, Serialize and Deserialize,
 * and the stream format depends on the last two agreeing. Clone creates the copy itself and relies
 * on CloneMembers to fill it, and it is CloneMembers that registers the pair with the clone
 * context.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticSerialization;

    using System;
    
    public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyEnemyStateIdle:
IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Gives an empty object with constructor defaults for Deserialize to fill.
        /// </summary>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateIdle();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController", typeof(StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(System.Single), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof(System.String), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null source yields null and leaves the clone context untouched.
            if (value == null)
                return null;

            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateIdle result = new StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateIdle();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateIdle sourceTyped = source as StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateIdle;
            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateIdle targetTyped = target as StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateIdle;

            // A source or target of another type returns without copying or registering anything.
            if (sourceTyped == null) return;
            if (targetTyped == null) return;

            // Registering before Controller is cloned means the mapping for this source already
            // exists while CloneRef walks the controller; moving it later changes that.
            e.RegisterClone(source, targetTyped);
            // Controller is the only reference member cloned through the context; TimeOffset, the
            // flags, SoundType and the shared AnimationName string are copied by plain assignment.
            targetTyped.Controller = e.CloneRef<StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController>(sourceTyped.Controller);
            targetTyped.TimeOffset = sourceTyped.TimeOffset;
            targetTyped.Normalize = sourceTyped.Normalize;
            targetTyped.SoundType = sourceTyped.SoundType;
            targetTyped.AnimationName = sourceTyped.AnimationName;
            targetTyped.AnimationCircled = sourceTyped.AnimationCircled;
            targetTyped.SoundLooped = sourceTyped.SoundLooped;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // A null value gets through the cast but throws NullReferenceException at the first
            // member access; an object of another type throws InvalidCastException here.
            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateIdle castedValue = (StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateIdle)value;
            // Writes a reference, a float, a bool, the enum as int, a string, then two bools;
            // adding a member means adding it at the matching position in Deserialize and
            // SerializeHeader.
            e.WriteRef<StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController>(castedValue.Controller);            e.Write(castedValue.TimeOffset);            e.Write(castedValue.Normalize);            e.Write((int)castedValue.SoundType);            e.Write(castedValue.AnimationName);            e.Write(castedValue.AnimationCircled);            e.Write(castedValue.SoundLooped);        }

        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateIdle castedValue = (StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateIdle)value;
            castedValue.Controller = e.ReadRef<StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController>();
            castedValue.TimeOffset = e.Read<System.Single>();
            castedValue.Normalize = e.Read<System.Boolean>();
            // The Int32 read back is cast without range checking, so any stored number becomes a
            // SoundType value, defined or not.
            castedValue.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
            castedValue.AnimationName = e.ReadString();
            castedValue.AnimationCircled = e.Read<System.Boolean>();
            castedValue.SoundLooped = e.Read<System.Boolean>();
        }

    }
}
