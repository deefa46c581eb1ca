/*
 * Lets the static serialization engine instantiate, describe, deep-clone and binary-encode
 * StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStatePrepareForBattle without reflection.
 * The same seven members, in the same order, appear in the header, the copy routine, the writer
 * and the reader. Clone allocates the result and CloneMembers populates it after registering the
 * source-to-copy pair with the clone context.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticSerialization;

    using System;
    
    public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyEnemyStatePrepareForBattle:
IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Creates an instance holding only constructor defaults; Deserialize then overwrites every
        /// serialized member on such an object.
        /// </summary>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStatePrepareForBattle();
        }

        /// <summary>
        /// Describes the members in stream order; each call gives the name, the type's full name
        /// and the Type, with null as the last argument.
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
            // Null clones to null with no context calls.
            if (value == null)
                return null;

            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStatePrepareForBattle result = new StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStatePrepareForBattle();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStatePrepareForBattle sourceTyped = source as StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStatePrepareForBattle;
            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStatePrepareForBattle targetTyped = target as StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStatePrepareForBattle;

            // Mismatched types end the call quietly, so a caller passing the wrong target gets no
            // exception and no copy.
            if (sourceTyped == null) return;
            if (targetTyped == null) return;

            // The source-to-target pair is recorded first, before CloneRef handles Controller, so
            // the mapping is present during that call.
            e.RegisterClone(source, targetTyped);
            // Controller is resolved through the clone context, while the remaining value members
            // and the AnimationName string reference are assigned directly.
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
            // The direct cast throws InvalidCastException for another type; a null value fails
            // later with NullReferenceException on the first member access.
            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStatePrepareForBattle castedValue = (StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStatePrepareForBattle)value;
            // Each write must line up with a read in Deserialize: reference, float, bool, int for
            // the enum, string, bool, bool. A reader that skips or reorders one misreads all that
            // follow.
            e.WriteRef<StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController>(castedValue.Controller);            e.Write(castedValue.TimeOffset);            e.Write(castedValue.Normalize);            e.Write((int)castedValue.SoundType);            e.Write(castedValue.AnimationName);            e.Write(castedValue.AnimationCircled);            e.Write(castedValue.SoundLooped);        }

        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStatePrepareForBattle castedValue = (StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStatePrepareForBattle)value;
            castedValue.Controller = e.ReadRef<StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController>();
            castedValue.TimeOffset = e.Read<System.Single>();
            castedValue.Normalize = e.Read<System.Boolean>();
            // SoundType comes back from a raw Int32 with no check, so for example a stored 7 gives
            // (SoundType)7 even if no such member exists.
            castedValue.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
            castedValue.AnimationName = e.ReadString();
            castedValue.AnimationCircled = e.Read<System.Boolean>();
            castedValue.SoundLooped = e.Read<System.Boolean>();
        }

    }
}
