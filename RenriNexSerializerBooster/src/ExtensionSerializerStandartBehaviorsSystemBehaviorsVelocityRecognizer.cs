/*
 * Registers VelocityRecognizer with the serialization engine while storing nothing: the header
 * lists no members, and Serialize and Deserialize neither write nor read. Cloning yields a new
 * VelocityRecognizer that is registered against its source but gets no members copied, so it holds
 * only what its constructor sets.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticSerialization;
    using StandartBehaviors.SystemBehaviors;

    /// <summary>
    /// Сериализатор распознавателя скорости движения.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsSystemBehaviorsVelocityRecognizer : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new VelocityRecognizer();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var clone = new VelocityRecognizer();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as VelocityRecognizer;
            var copy = target as VelocityRecognizer;
            if (original == null || copy == null)
            {
                return;
            }

            e.RegisterClone(source, copy);
        }

        /// <summary>
        /// Because nothing is written, an object of this type adds no data to the stream, and the
        /// value argument is not even cast.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
        }

        public void Deserialize(object value, SerializeReader e)
        {
        }
    }
}
