/*
 * Copies, writes and reads an EnemyPatrolStateFly, which has the same seven members as
 * EnemyPatrolState and handles them the same way and in the same order. Only the Controller
 * reference goes through the reference calls. SoundType is stored as an Int32, and the Single,
 * three Booleans and string are handled as plain values. Clone delegates to CloneMembers, and
 * Deserialize fills an existing instance such as the one Instanciate returns.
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
    public class ExtensionSerializerIvanEnemiesEnemyPatrolStateFly : IExtensionSerializer, IExtensionCloner,
                                                                     IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new EnemyPatrolStateFly();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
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

            // Clone returns null only for a null value. Any other value gets this new
            // EnemyPatrolStateFly, even when CloneMembers copies nothing because the value is of
            // another type.
            var output = new EnemyPatrolStateFly();
            CloneMembers(value, output, e);
            return output;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var objectSource = source as EnemyPatrolStateFly;
            var objectTarget = target as EnemyPatrolStateFly;

            if (objectSource == null)
            {
                return;
            }

            if (objectTarget == null)
            {
                return;
            }

            e.RegisterClone(source, objectTarget);

            // Only Controller goes through CloneRef. The float, the flags, the enum and the string
            // are assigned directly, and the string reference can be shared because .NET strings
            // are immutable.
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
            // A null value passes this cast and then throws NullReferenceException at the first
            // member access, so Serialize must get a non-null EnemyPatrolStateFly.
            var context = (EnemyPatrolStateFly)value;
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
            var context = (EnemyPatrolStateFly)value;
            context.Controller = e.ReadRef<EnemyPatrolController>();
            context.TimeOffset = e.Read<System.Single>();
            context.Normalize = e.Read<System.Boolean>();
            // This is the Int32 that Serialize wrote for SoundType, cast back to the enum. The
            // cast does no range check, so any number read comes back as a SoundType.
            context.SoundType = (SoundType)e.Read<System.Int32>();
            context.AnimationName = e.ReadString();
            context.AnimationCircled = e.Read<System.Boolean>();
            context.SoundLooped = e.Read<System.Boolean>();
        }
    }
}
