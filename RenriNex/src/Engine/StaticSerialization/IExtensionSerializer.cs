/*
 * Adds header writing, serialization, and deserialization into an object that is passed in.
 */
namespace RenriNex.Engine.StaticSerialization
{
    public interface IExtensionSerializer : IExtensionCloner
    {
        void SerializeHeader(SerializeHeaderArgs e);
        void Serialize(object value, SerializeWriter e);
        void Deserialize(object value, SerializeReader e);
    }
}
