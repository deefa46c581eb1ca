/*
 * Provides creation, copying and stream reading and writing of RunningEnemyStateIdle objects for
 * the static serialization engine. SerializeHeader declares seven properties. Serialize writes
 * them and Deserialize reads them in one shared order, so the two must change together. Clone
 * allocates a new instance and lets CloneMembers copy into it. Controller goes through the
 * reference methods of writer, reader and clone context, while the remaining six members are plain
 * values.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using RenriNex.Objects.Behaviors.States;
using StandartBehaviors.Strongmen.Enemies.RunningEnemy;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesRunningEnemyRunningEnemyStateIdle : RenriNex.Engine.StaticSerialization.IExtensionSerializer
        ,RenriNex.Engine.StaticSerialization.IExtensionCloner
        ,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        #region IExtensionInstanciator Members
        /// <summary>
        /// Returns a new instance whose members hold only constructor defaults.
        /// </summary>
        public object Instanciate()
        {
            return new RunningEnemyStateIdle();
        }
        #endregion

        #region IExtensionSerializer Members

        /// <summary>
        /// Lists each stored member by name, full type name and type, matching the order Serialize
        /// writes them; adding or moving a member here without the same change below breaks stored
        /// data.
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
            // A null value is cloned as null instead of as an empty state.
            if(value == null) {
                return null;
            }
            StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateIdle obj_564e2564f35c4177984a28b040b3e7c9 = new StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateIdle();
            CloneMembers(value, obj_564e2564f35c4177984a28b040b3e7c9, e);
            return obj_564e2564f35c4177984a28b040b3e7c9;
        }

        public void CloneMembers(object source, object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateIdle obj_564e2564f35c4177984a28b040b3e7c9 = source as StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateIdle;
            StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateIdle target_564e2564f35c4177984a28b040b3e7c9 = target as StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateIdle;
            // The as casts turn a source or target of any other type into null, and the method
            // then returns with nothing copied; the object cast makes the test a pure reference
            // check.
            if((object)obj_564e2564f35c4177984a28b040b3e7c9 == null) {
                return;
            }
            if((object)target_564e2564f35c4177984a28b040b3e7c9 == null) {
                return;
            }
            // The pair is registered first, so it is already known while the Controller reference
            // is cloned on the next line.
            e.RegisterClone(source, target_564e2564f35c4177984a28b040b3e7c9);
            // Controller is mapped by CloneRef; the other members are assigned directly, and the
            // AnimationName string is shared since strings are immutable.
            target_564e2564f35c4177984a28b040b3e7c9.Controller = e.CloneRef<StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController>(obj_564e2564f35c4177984a28b040b3e7c9.Controller);
            target_564e2564f35c4177984a28b040b3e7c9.TimeOffset = obj_564e2564f35c4177984a28b040b3e7c9.TimeOffset;
            target_564e2564f35c4177984a28b040b3e7c9.Normalize = obj_564e2564f35c4177984a28b040b3e7c9.Normalize;
            target_564e2564f35c4177984a28b040b3e7c9.SoundType = obj_564e2564f35c4177984a28b040b3e7c9.SoundType;
            target_564e2564f35c4177984a28b040b3e7c9.AnimationName = obj_564e2564f35c4177984a28b040b3e7c9.AnimationName;
            target_564e2564f35c4177984a28b040b3e7c9.AnimationCircled = obj_564e2564f35c4177984a28b040b3e7c9.AnimationCircled;
            target_564e2564f35c4177984a28b040b3e7c9.SoundLooped = obj_564e2564f35c4177984a28b040b3e7c9.SoundLooped;
        }

        #endregion

        #region IExtensionSerializer Members

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // Casting directly means another type throws InvalidCastException and null throws on
            // the first member access.
            StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateIdle obj_564e2564f35c4177984a28b040b3e7c9 = (StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateIdle)value;
            e.WriteRef<StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController>(obj_564e2564f35c4177984a28b040b3e7c9.Controller);
            e.Write(obj_564e2564f35c4177984a28b040b3e7c9.TimeOffset);
            e.Write(obj_564e2564f35c4177984a28b040b3e7c9.Normalize);
            // Writes the enum as its underlying int; a SoundType of value 1 is stored as 1, so
            // renumbering the enum changes how older data reads back.
            e.Write((int)obj_564e2564f35c4177984a28b040b3e7c9.SoundType);
            e.Write(obj_564e2564f35c4177984a28b040b3e7c9.AnimationName);
            e.Write(obj_564e2564f35c4177984a28b040b3e7c9.AnimationCircled);
            e.Write(obj_564e2564f35c4177984a28b040b3e7c9.SoundLooped);
        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateIdle obj_564e2564f35c4177984a28b040b3e7c9 = (StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyStateIdle)value;
            obj_564e2564f35c4177984a28b040b3e7c9.Controller = e.ReadRef<StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController>();
            // The sequence of reads mirrors Serialize exactly: reference, float, bool, int,
            // string, bool, bool; any mismatch misreads every value after it.
            obj_564e2564f35c4177984a28b040b3e7c9.TimeOffset = e.Read<System.Single>();
            obj_564e2564f35c4177984a28b040b3e7c9.Normalize = e.Read<System.Boolean>();
            obj_564e2564f35c4177984a28b040b3e7c9.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<Int32>();
            obj_564e2564f35c4177984a28b040b3e7c9.AnimationName = e.ReadString();
            obj_564e2564f35c4177984a28b040b3e7c9.AnimationCircled = e.Read<System.Boolean>();
            obj_564e2564f35c4177984a28b040b3e7c9.SoundLooped = e.Read<System.Boolean>();
        }
        #endregion
    }
}
