/*
 * Serializes or deserializes using a ReinterpretContext, to or from a Stream.
 */
using System.IO;
using RenriNex.Engine.Serialization.Boost;

namespace RenriNex.Engine.Serialization.Providers
{
    public interface ISerializationProvider
    {
        void Serialize(ReinterpretContext context, Stream stream);
        void Deserialize(ReinterpretContext context, Stream stream);
    }
}
