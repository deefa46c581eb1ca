/*
 * Supplies the static serialization engine with create, clone, write and read operations for
 * EventDataScoreCoint, whose only stored member is the int CounsCount. Clone builds an empty
 * instance and hands it to CloneMembers, which registers the pair with the clone context before
 * copying the count. Serialize and Deserialize move that single value in the same position.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticSerialization;
    using StandartBehaviors.Strongmen;

    /// <summary>
    /// Сериализатор данных события счёта монет.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEventDataScoreCoint : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new EventDataScoreCoint();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("CounsCount", "System.Int32", typeof(int), null);
        }

        /// <summary>
        /// A null value gives a null clone without touching the context e.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var clone = new EventDataScoreCoint();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as EventDataScoreCoint;
            var copy = target as EventDataScoreCoint;
            // If either object is not an EventDataScoreCoint, nothing is registered or copied and
            // the target keeps its defaults.
            if (original == null || copy == null)
            {
                return;
            }

            e.RegisterClone(source, copy);
            copy.CounsCount = original.CounsCount;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var data = (EventDataScoreCoint)value;
            e.Write(data.CounsCount);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var data = (EventDataScoreCoint)value;
            // Reads back the one int written by Serialize. A new member has to be added at the
            // same place here, in Serialize and in the header.
            data.CounsCount = e.Read<int>();
        }
    }
}
