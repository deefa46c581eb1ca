/*
 * Picks the writer and reader for one wire type once. Either may be null for a type without a
 * handler, and SerializeMembers then writes nothing; loading looks readers up again by the type
 * stored in the file.
 */
using System;
using RenriNex.Engine.RuntimeSerialization.Data;
using RenriNex.Engine.RuntimeSerialization.Writer;

namespace RenriNex.Engine.RuntimeSerialization
{
    public class RuntimeSerializerProperty
    {
        #region Fields

        public PropertySerializerTypes Type;
        public Action<RuntimeWriteArgs, object> Writer;
        public Func<RuntimeReadArgs, object> Readrer;

        #endregion

        #region Constructors

        public RuntimeSerializerProperty(PropertySerializerTypes type)
        {
            Type = type;
            Writer = RuntimeWriter.GetWriterForType(type);
            Readrer = RuntimeReader.GetReaderForType(type);
        }

        #endregion
    }
}
