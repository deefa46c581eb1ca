/*
 * Gives the static serialization engine a way to create, copy, write and read
 * RunningEnemyStateGetReady objects. SerializeHeader describes seven properties. Serialize writes
 * them in a fixed order and Deserialize reads them back in that same order into an object it is
 * handed. Clone creates a new instance and delegates the copying to CloneMembers. Only Controller
 * is treated as a reference; every other member is a value copied as is.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using RenriNex.Objects.Behaviors.States;
using StandartBehaviors.Strongmen.Enemies.RunningEnemy;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesRunningEnemyRunningEnemyStateGetReady : RenriNex.Engine.StaticSerialization.IExtensionSerializer
        ,RenriNex.Engine.StaticSerialization.IExtensionCloner
        ,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        #region IExtensionInstanciator Members
        /// <summary>
        /// Produces a bare instance for the engine to fill; members keep their constructor defaults
        /// until Deserialize or CloneMembers sets them.
        /// </summary>
        public object Instanciate()
        {
            return new RunningEnemyStateGetReady();
        }
        #endregion

        #region IExtensionSerializer Members

        /// <summary>
        /// Names the seven stored properties with their full type names and types, in the exact
        /// order Serialize writes and Deserialize reads them.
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

        /// <summary>
        /// Returns null for a null source; otherwise makes a new RunningEnemyStateGetReady and
        /// copies the members into it through CloneMembers.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null) {
                return null;
            }
            StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateGetReady obj_9dd75d044c204bf8949acd0c9198d3b6 = new StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateGetReady();
            CloneMembers(value, obj_9dd75d044c204bf8949acd0c9198d3b6, e);
            return obj_9dd75d044c204bf8949acd0c9198d3b6;
        }

        public void CloneMembers(object source, object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateGetReady obj_9dd75d044c204bf8949acd0c9198d3b6 = source as StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateGetReady;
            StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateGetReady target_9dd75d044c204bf8949acd0c9198d3b6 = target as StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateGetReady;
            // With as casts, a mismatched source or target yields null and the method returns
            // without copying; casting to object keeps the check a reference comparison even if ==
            // is overloaded.
            if((object)obj_9dd75d044c204bf8949acd0c9198d3b6 == null) {
                return;
            }
            if((object)target_9dd75d044c204bf8949acd0c9198d3b6 == null) {
                return;
            }
            // Registration comes before the member copies, so the pair is already recorded when
            // CloneRef handles Controller.
            e.RegisterClone(source, target_9dd75d044c204bf8949acd0c9198d3b6);
            // Controller is resolved through the clone context rather than assigned, while
            // TimeOffset, the flags, SoundType and the immutable AnimationName string are copied
            // directly.
            target_9dd75d044c204bf8949acd0c9198d3b6.Controller = e.CloneRef<StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController>(obj_9dd75d044c204bf8949acd0c9198d3b6.Controller);
            target_9dd75d044c204bf8949acd0c9198d3b6.TimeOffset = obj_9dd75d044c204bf8949acd0c9198d3b6.TimeOffset;
            target_9dd75d044c204bf8949acd0c9198d3b6.Normalize = obj_9dd75d044c204bf8949acd0c9198d3b6.Normalize;
            target_9dd75d044c204bf8949acd0c9198d3b6.SoundType = obj_9dd75d044c204bf8949acd0c9198d3b6.SoundType;
            target_9dd75d044c204bf8949acd0c9198d3b6.AnimationName = obj_9dd75d044c204bf8949acd0c9198d3b6.AnimationName;
            target_9dd75d044c204bf8949acd0c9198d3b6.AnimationCircled = obj_9dd75d044c204bf8949acd0c9198d3b6.AnimationCircled;
            target_9dd75d044c204bf8949acd0c9198d3b6.SoundLooped = obj_9dd75d044c204bf8949acd0c9198d3b6.SoundLooped;
        }

        #endregion

        #region IExtensionSerializer Members

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // The hard cast throws InvalidCastException if value is another type; a null value
            // throws at the first member read.
            StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateGetReady obj_9dd75d044c204bf8949acd0c9198d3b6 = (StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateGetReady)value;
            e.WriteRef<StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController>(obj_9dd75d044c204bf8949acd0c9198d3b6.Controller);
            e.Write(obj_9dd75d044c204bf8949acd0c9198d3b6.TimeOffset);
            e.Write(obj_9dd75d044c204bf8949acd0c9198d3b6.Normalize);
            // SoundType is written as an int, for example a member with value 3 becomes 3, and is
            // cast back from that int in Deserialize.
            e.Write((int)obj_9dd75d044c204bf8949acd0c9198d3b6.SoundType);
            e.Write(obj_9dd75d044c204bf8949acd0c9198d3b6.AnimationName);
            e.Write(obj_9dd75d044c204bf8949acd0c9198d3b6.AnimationCircled);
            e.Write(obj_9dd75d044c204bf8949acd0c9198d3b6.SoundLooped);
        }

        /// <summary>
        /// Does not create an object; it fills the one passed in, which the caller must supply, for
        /// example from Instanciate.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateGetReady obj_9dd75d044c204bf8949acd0c9198d3b6 = (StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateGetReady)value;
            obj_9dd75d044c204bf8949acd0c9198d3b6.Controller = e.ReadRef<StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController>();
            obj_9dd75d044c204bf8949acd0c9198d3b6.TimeOffset = e.Read<System.Single>();
            obj_9dd75d044c204bf8949acd0c9198d3b6.Normalize = e.Read<System.Boolean>();
            // The int read back is cast without a range check, so a number with no matching
            // SoundType member is kept as that number.
            obj_9dd75d044c204bf8949acd0c9198d3b6.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<Int32>();
            obj_9dd75d044c204bf8949acd0c9198d3b6.AnimationName = e.ReadString();
            obj_9dd75d044c204bf8949acd0c9198d3b6.AnimationCircled = e.Read<System.Boolean>();
            obj_9dd75d044c204bf8949acd0c9198d3b6.SoundLooped = e.Read<System.Boolean>();
        }
        #endregion
    }
}
