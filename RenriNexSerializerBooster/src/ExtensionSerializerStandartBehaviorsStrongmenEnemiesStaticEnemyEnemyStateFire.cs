/*
 * Lets the static serialization engine create, describe, deep-clone and binary-encode
 * StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateFire without reflection.
 * SerializeHeader lists seven members in the same order that Serialize writes them and Deserialize
 * reads them, so those three methods must change together. Clone makes a fresh instance and hands
 * it to CloneMembers, which copies Controller through the clone context and the other members by
 * assignment.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticSerialization;

    using System;
    
    public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyEnemyStateFire:
IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns an instance with constructor defaults; Deserialize fills an existing object
        /// rather than creating one, so an instance like this is what it expects.
        /// </summary>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateFire();
        }

        /// <summary>
        /// Each entry pairs a member name with its type name and Type, in the same order as the
        /// stream written by Serialize.
        /// </summary>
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
            if (value == null)
                return null;

            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateFire result = new StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateFire();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateFire sourceTyped = source as StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateFire;
            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateFire targetTyped = target as StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateFire;

            // An argument of another type makes the call a silent no-op: target is left unchanged
            // and nothing is registered.
            if (sourceTyped == null) return;
            if (targetTyped == null) return;

            // The pair is registered before Controller is cloned, so the source-to-target mapping
            // is already in e while CloneRef runs; keep this step first.
            e.RegisterClone(source, targetTyped);
            // Only Controller goes through CloneRef; the rest are a float, bools, an enum and a
            // string, so assignment copies them and the string instance is shared.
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
            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateFire castedValue = (StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateFire)value;
            // Stream order is Controller reference, TimeOffset, Normalize, SoundType as int,
            // AnimationName, AnimationCircled, SoundLooped; Deserialize reads exactly this
            // sequence, and swapping any two writes misaligns every later read.
            e.WriteRef<StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController>(castedValue.Controller);            e.Write(castedValue.TimeOffset);            e.Write(castedValue.Normalize);            e.Write((int)castedValue.SoundType);            e.Write(castedValue.AnimationName);            e.Write(castedValue.AnimationCircled);            e.Write(castedValue.SoundLooped);        }

        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateFire castedValue = (StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateFire)value;
            castedValue.Controller = e.ReadRef<StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController>();
            castedValue.TimeOffset = e.Read<System.Single>();
            castedValue.Normalize = e.Read<System.Boolean>();
            // The enum is stored as its Int32 value and the cast does not validate it, so a stored
            // 3 becomes (SoundType)3 whether or not SoundType defines 3.
            castedValue.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
            castedValue.AnimationName = e.ReadString();
            castedValue.AnimationCircled = e.Read<System.Boolean>();
            castedValue.SoundLooped = e.Read<System.Boolean>();
        }

    }
}
