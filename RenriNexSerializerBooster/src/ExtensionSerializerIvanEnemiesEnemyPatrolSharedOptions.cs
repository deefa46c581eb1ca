/*
 * Copies, writes and reads an EnemyPatrolSharedOptions object: an Int32 Index, an array of Vector
 * values in Points, and a reference to an EnemyPatrolInternalOptions. Each member uses the call
 * that fits its kind. The integer uses plain write and read, Points uses the values-array calls,
 * and InternalOptions uses the reference calls. Serialize and Deserialize walk the members in the
 * order the header declares them.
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
    public class ExtensionSerializerIvanEnemiesEnemyPatrolSharedOptions : IExtensionSerializer, IExtensionCloner,
                                                                          IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new EnemyPatrolSharedOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Index", "System.Int32", typeof (System.Int32));
            e.AddProperty("Points", "RenriNex.Mathematics.Vector[]", typeof (Vector[]));
            e.AddProperty("InternalOptions", "Ivan.Enemies.EnemyPatrolInternalOptions", typeof (EnemyPatrolInternalOptions));
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var output = new EnemyPatrolSharedOptions();
            CloneMembers(value, output, e);
            return output;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var objectSource = source as EnemyPatrolSharedOptions;
            var objectTarget = target as EnemyPatrolSharedOptions;

            if (objectSource == null)
            {
                return;
            }

            if (objectTarget == null)
            {
                return;
            }

            // The registration is in place before Points and InternalOptions are cloned below.
            e.RegisterClone(source, objectTarget);

            objectTarget.Index = objectSource.Index;
            // Index is a value and is assigned directly, while Points goes through
            // CloneValuesArray and InternalOptions through CloneRef.
            objectTarget.Points = e.CloneValuesArray(objectSource.Points);
            objectTarget.InternalOptions = e.CloneRef(objectSource.InternalOptions);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var context = (EnemyPatrolSharedOptions)value;
            e.Write(context.Index);
            e.WriteValuesArray(context.Points);
            e.WriteRef(context.InternalOptions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var context = (EnemyPatrolSharedOptions)value;
            // Reads must mirror Serialize exactly: first the Int32, then the Vector values through
            // ReadValuesArray1, then the reference. A mismatch in kind or order shifts every later
            // read.
            context.Index = e.Read<System.Int32>();
            context.Points = e.ReadValuesArray1<Vector>();
            context.InternalOptions = e.ReadRef<EnemyPatrolInternalOptions>();
        }
    }
}
