/*
 * Copies, writes and reads an EnemyPatrolStateIdle, which has the same seven members and handling
 * as the EnemyPatrolState and EnemyPatrolStateFly handlers. The Controller reference goes through
 * CloneRef, WriteRef and ReadRef, and SoundType is stored as an Int32. The time offset, flags and
 * animation name are handled as plain values. The header, Serialize and Deserialize must list the
 * members in one shared order.
 */
#region

using Ivan.Enemies;
using RenriNex.Collections;
using RenriNex.Engine.Logs;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;

#endregion

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanEnemiesEnemyPatrolStateIdle : IExtensionSerializer, IExtensionCloner,
                                                                      IExtensionInstanciator
    {
        public object Instanciate()
        {
            // The new object starts with default members. Deserialize assigns all seven members on
            // an object it is given and does not create one itself.
            return new EnemyPatrolStateIdle();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Controller is declared first here, written first by Serialize and read first by
            // Deserialize, and the other six members follow in the same fixed order.
            e.AddProperty("Controller", "Ivan.Enemies.EnemyPatrolController", typeof (EnemyPatrolController));
            e.AddProperty("TimeOffset", "System.Single", typeof (System.Single));
            e.AddProperty("Normalize", "System.Boolean", typeof (System.Boolean));
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof (SoundType));
            e.AddProperty("AnimationName", "System.String", typeof (System.String));
            e.AddProperty("AnimationCircled", "System.Boolean", typeof (System.Boolean));
            e.AddProperty("SoundLooped", "System.Boolean", typeof (System.Boolean));
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var output = new EnemyPatrolStateIdle();
            CloneMembers(value, output, e);
            return output;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var objectSource = source as EnemyPatrolStateIdle;
            var objectTarget = target as EnemyPatrolStateIdle;

            if (objectSource == null)
            {
                return;
            }

            if (objectTarget == null)
            {
                return;
            }

            // The source-to-target pair is registered before the Controller is cloned through
            // CloneRef below.
            e.RegisterClone(source, objectTarget);

            objectTarget.Controller = e.CloneRef(objectSource.Controller);
            objectTarget.TimeOffset = objectSource.TimeOffset;
            objectTarget.Normalize = objectSource.Normalize;
            objectTarget.SoundType = objectSource.SoundType;
            objectTarget.AnimationName = objectSource.AnimationName;
            objectTarget.AnimationCircled = objectSource.AnimationCircled;
            objectTarget.SoundLooped = objectSource.SoundLooped;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var context = (EnemyPatrolStateIdle)value;
            e.WriteRef(context.Controller);
            e.Write(context.TimeOffset);
            e.Write(context.Normalize);
            e.Write((System.Int32)context.SoundType);
            e.Write(context.AnimationName);
            e.Write(context.AnimationCircled);
            e.Write(context.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var context = (EnemyPatrolStateIdle)value;
            // Deserialize reads the reference, then a Single, then a Boolean, an Int32, a string
            // and two more Booleans. This matches the writes in Serialize one for one, so
            // inserting a member in only one method misaligns every read after it.
            context.Controller = e.ReadRef<EnemyPatrolController>();
            context.TimeOffset = e.Read<System.Single>();
            context.Normalize = e.Read<System.Boolean>();
            context.SoundType = (SoundType)e.Read<System.Int32>();
            context.AnimationName = e.ReadString();
            context.AnimationCircled = e.Read<System.Boolean>();
            context.SoundLooped = e.Read<System.Boolean>();
        }
    }
}
