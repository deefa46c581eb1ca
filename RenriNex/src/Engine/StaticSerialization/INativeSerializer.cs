/*
 * Object that writes and reads its own state.
 */
namespace RenriNex.Engine.StaticSerialization
{
    public interface INativeSerializer
    {
        void Serialize(SerializeWriter e);
        void Deserialize(SerializeReader e);
    }
}
