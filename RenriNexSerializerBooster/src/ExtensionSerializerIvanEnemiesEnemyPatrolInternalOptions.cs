/*
 * Copies, writes and reads the two reference members of an EnemyPatrolInternalOptions object:
 * Animator, a VisualObject, and SoundScare, a Dummy. Neither member is assigned or written
 * directly. Both go through the reference calls of CloneArgs, SerializeWriter and SerializeReader.
 * Serialize and Deserialize handle them in the same order, Animator then SoundScare.
 */
#region

using Ivan.Enemies;
using RenriNex.Collections;
using RenriNex.Engine.Logs;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;

#endregion

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanEnemiesEnemyPatrolInternalOptions : IExtensionSerializer, IExtensionCloner,
                                                                            IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new EnemyPatrolInternalOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof (VisualObject));
            e.AddProperty("SoundScare", "RenriNex.Objects.Models.Entities.Dummy", typeof (Dummy));
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            // Any non-null input gets a new object here, and if the input is of another type,
            // CloneMembers leaves this object at its defaults.
            var output = new EnemyPatrolInternalOptions();
            CloneMembers(value, output, e);
            return output;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var objectSource = source as EnemyPatrolInternalOptions;
            var objectTarget = target as EnemyPatrolInternalOptions;

            if (objectSource == null)
            {
                return;
            }

            if (objectTarget == null)
            {
                return;
            }

            // The source-to-target pair is registered before either CloneRef call below runs.
            e.RegisterClone(source, objectTarget);

            objectTarget.Animator = e.CloneRef(objectSource.Animator);
            objectTarget.SoundScare = e.CloneRef(objectSource.SoundScare);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var context = (EnemyPatrolInternalOptions)value;
            // Animator is written before SoundScare, matching the header and Deserialize, where
            // ReadRef is given each member's declared type.
            e.WriteRef(context.Animator);
            e.WriteRef(context.SoundScare);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var context = (EnemyPatrolInternalOptions)value;
            context.Animator = e.ReadRef<VisualObject>();
            context.SoundScare = e.ReadRef<Dummy>();
        }
    }
}
