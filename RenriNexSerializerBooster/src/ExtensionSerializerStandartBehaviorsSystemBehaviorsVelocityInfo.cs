/*
 * Serializes and clones VelocityInfo, which holds an Offset vector plus the Time and TimeDelta
 * floats. CloneMembers copies the three members by assignment after registering the pair. The
 * writer and reader handle them in the order Offset, Time, TimeDelta.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticSerialization;
    using RenriNex.Mathematics;
    using StandartBehaviors.SystemBehaviors;

    /// <summary>
    /// Сериализатор информации о движении.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsSystemBehaviorsVelocityInfo : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new VelocityInfo();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Offset", "RenriNex.Mathematics.Vector", typeof(Vector), null);
            e.AddProperty("Time", "System.Single", typeof(float), null);
            e.AddProperty("TimeDelta", "System.Single", typeof(float), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var clone = new VelocityInfo();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as VelocityInfo;
            var copy = target as VelocityInfo;
            if (original == null || copy == null)
            {
                return;
            }

            e.RegisterClone(source, copy);
            // Offset is assigned like the floats, with no clone helper from e, so the copy gets
            // the same Vector value the source holds.
            copy.Offset = original.Offset;
            copy.Time = original.Time;
            copy.TimeDelta = original.TimeDelta;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var info = (VelocityInfo)value;
            // Offset is written first through the generic Write<Vector>, and Deserialize reads it
            // back with the matching Read<Vector> before the two floats.
            e.Write<Vector>(info.Offset);
            e.Write(info.Time);
            e.Write(info.TimeDelta);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var info = (VelocityInfo)value;
            info.Offset = e.Read<Vector>();
            info.Time = e.Read<float>();
            info.TimeDelta = e.Read<float>();
        }
    }
}
