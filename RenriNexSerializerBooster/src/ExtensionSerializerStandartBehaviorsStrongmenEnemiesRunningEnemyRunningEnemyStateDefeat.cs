/*
 * Lets the static serialization engine create, copy, write and read RunningEnemyStateDefeat
 * objects. SerializeHeader lists seven properties. Serialize and Deserialize move those same seven
 * values through the writer and reader in the same order. Clone builds a fresh instance and fills
 * it through CloneMembers. Controller is the only member handled as a reference; the other six are
 * plain values, so a member change must be made in all five methods together.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using RenriNex.Objects.Behaviors.States;
using StandartBehaviors.Strongmen.Enemies.RunningEnemy;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesRunningEnemyRunningEnemyStateDefeat : RenriNex.Engine.StaticSerialization.IExtensionSerializer
        ,RenriNex.Engine.StaticSerialization.IExtensionCloner
        ,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        #region IExtensionInstanciator Members
        /// <summary>
        /// Returns an empty instance with only its constructor defaults; no member is filled here.
        /// </summary>
        public object Instanciate()
        {
            return new RunningEnemyStateDefeat();
        }
        #endregion

        #region IExtensionSerializer Members

        /// <summary>
        /// Declares each stored property by name, full type name and type, in the order Serialize
        /// writes them; keep this list in step with Serialize and Deserialize.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController", typeof(StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(System.Single), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof(System.String), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean), null);
        }
        #endregion

        #region IExtensionCloner Members

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // A null source gives a null clone rather than an empty state object.
            if(value == null) {
                return null;
            }
            StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateDefeat obj_a5655bdfa4fc41b3a2e14fbcaf750e0e = new StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateDefeat();
            CloneMembers(value, obj_a5655bdfa4fc41b3a2e14fbcaf750e0e, e);
            return obj_a5655bdfa4fc41b3a2e14fbcaf750e0e;
        }

        public void CloneMembers(object source, object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateDefeat obj_a5655bdfa4fc41b3a2e14fbcaf750e0e = source as StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateDefeat;
            StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateDefeat target_a5655bdfa4fc41b3a2e14fbcaf750e0e = target as StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateDefeat;
            // Both casts use as, so a source or target of another type makes the method return
            // quietly and leave the target untouched; the object cast forces a plain reference
            // check that ignores any overloaded == operator.
            if((object)obj_a5655bdfa4fc41b3a2e14fbcaf750e0e == null) {
                return;
            }
            if((object)target_a5655bdfa4fc41b3a2e14fbcaf750e0e == null) {
                return;
            }
            // The source-to-target pair is registered before any member is copied, so the pair is
            // already recorded while Controller goes through CloneRef.
            e.RegisterClone(source, target_a5655bdfa4fc41b3a2e14fbcaf750e0e);
            // Controller goes through CloneRef instead of a plain assignment so the clone context
            // decides which controller the copy points to; the later lines copy values, and
            // AnimationName shares the same immutable string.
            target_a5655bdfa4fc41b3a2e14fbcaf750e0e.Controller = e.CloneRef<StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController>(obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.Controller);
            target_a5655bdfa4fc41b3a2e14fbcaf750e0e.TimeOffset = obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.TimeOffset;
            target_a5655bdfa4fc41b3a2e14fbcaf750e0e.Normalize = obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.Normalize;
            target_a5655bdfa4fc41b3a2e14fbcaf750e0e.SoundType = obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.SoundType;
            target_a5655bdfa4fc41b3a2e14fbcaf750e0e.AnimationName = obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.AnimationName;
            target_a5655bdfa4fc41b3a2e14fbcaf750e0e.AnimationCircled = obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.AnimationCircled;
            target_a5655bdfa4fc41b3a2e14fbcaf750e0e.SoundLooped = obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.SoundLooped;
        }

        #endregion

        #region IExtensionSerializer Members

        /// <summary>
        /// The direct cast throws InvalidCastException for another type, and a null value fails at
        /// the first member access.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateDefeat obj_a5655bdfa4fc41b3a2e14fbcaf750e0e = (StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateDefeat)value;
            e.WriteRef<StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController>(obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.Controller);
            e.Write(obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.TimeOffset);
            e.Write(obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.Normalize);
            // The enum is stored as its int value, so a SoundType whose value is 2 is written as
            // 2; renumbering the enum changes what stored data reads back as.
            e.Write((int)obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.SoundType);
            e.Write(obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.AnimationName);
            e.Write(obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.AnimationCircled);
            e.Write(obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.SoundLooped);
        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateDefeat obj_a5655bdfa4fc41b3a2e14fbcaf750e0e = (StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateDefeat)value;
            obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.Controller = e.ReadRef<StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController>();
            // Reads must follow the write order exactly: reference, float, bool, int, string,
            // bool, bool; one read out of place shifts every later value.
            obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.TimeOffset = e.Read<System.Single>();
            obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.Normalize = e.Read<System.Boolean>();
            obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<Int32>();
            obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.AnimationName = e.ReadString();
            obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.AnimationCircled = e.Read<System.Boolean>();
            obj_a5655bdfa4fc41b3a2e14fbcaf750e0e.SoundLooped = e.Read<System.Boolean>();
        }
        #endregion
    }
}
