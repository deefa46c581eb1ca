/*
 * Copies, writes and reads the three string members of an EnemyPatrolAnimatorOptions object
 * through the engine's extension serializer, cloner and instanciator interfaces. Clone creates the
 * new instance and hands it to CloneMembers, which does the copying. Serialize and Deserialize
 * move the same three strings in the same order through the writer and reader.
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
    public class ExtensionSerializerIvanEnemiesEnemyPatrolAnimatorOptions : IExtensionSerializer, IExtensionCloner,
                                                                            IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new EnemyPatrolAnimatorOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Idle, Fly and Block are declared in the order Serialize writes them and Deserialize
            // reads them, so changing one of these three lists needs the same change in the other
            // two.
            e.AddProperty("Idle", "System.String", typeof (System.String));
            e.AddProperty("Fly", "System.String", typeof (System.String));
            e.AddProperty("Block", "System.String", typeof (System.String));
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            // A non-null value of another type still returns this fresh instance with default
            // members, because CloneMembers returns early when its cast fails.
            var output = new EnemyPatrolAnimatorOptions();
            CloneMembers(value, output, e);
            return output;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var objectSource = source as EnemyPatrolAnimatorOptions;
            var objectTarget = target as EnemyPatrolAnimatorOptions;

            if (objectSource == null)
            {
                return;
            }

            if (objectTarget == null)
            {
                return;
            }

            e.RegisterClone(source, objectTarget);

            // .NET strings are immutable, so sharing the source's string references is enough for
            // a copy.
            objectTarget.Idle = objectSource.Idle;
            objectTarget.Fly = objectSource.Fly;
            objectTarget.Block = objectSource.Block;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var context = (EnemyPatrolAnimatorOptions)value;
            e.Write(context.Idle);
            e.Write(context.Fly);
            e.Write(context.Block);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var context = (EnemyPatrolAnimatorOptions)value;
            context.Idle = e.ReadString();
            context.Fly = e.ReadString();
            context.Block = e.ReadString();
        }
    }
}
