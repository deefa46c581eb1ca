/*
 * Copies, writes and reads the seven members of an EnemyPatrolState: a reference to its
 * EnemyPatrolController, a Single time offset, three Boolean flags, a SoundType enum and an
 * animation name string. The controller goes through the reference calls and the SoundType is
 * stored as an Int32. The remaining members are copied, written and read as plain values. Clone
 * creates the instance and delegates to CloneMembers, and Serialize and Deserialize follow the
 * header's member order.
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
    public class ExtensionSerializerIvanEnemiesEnemyPatrolState : IExtensionSerializer, IExtensionCloner,
                                                                  IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new EnemyPatrolState();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The header lists seven entries in the order Serialize writes them. SoundType is
            // declared with its enum type, although its stored form is an Int32.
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

            var output = new EnemyPatrolState();
            CloneMembers(value, output, e);
            return output;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // Because these casts use as, a source or target of the wrong type makes CloneMembers
            // return with nothing registered or copied. Serialize and Deserialize instead use a
            // direct cast, which throws InvalidCastException for the wrong type.
            var objectSource = source as EnemyPatrolState;
            var objectTarget = target as EnemyPatrolState;

            if (objectSource == null)
            {
                return;
            }

            if (objectTarget == null)
            {
                return;
            }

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
            var context = (EnemyPatrolState)value;
            e.WriteRef(context.Controller);
            e.Write(context.TimeOffset);
            e.Write(context.Normalize);
            // The enum is written as an Int32 and cast back in Deserialize, so a number with no
            // named SoundType member still round-trips as that number.
            e.Write((System.Int32)context.SoundType);
            e.Write(context.AnimationName);
            e.Write(context.AnimationCircled);
            e.Write(context.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var context = (EnemyPatrolState)value;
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
