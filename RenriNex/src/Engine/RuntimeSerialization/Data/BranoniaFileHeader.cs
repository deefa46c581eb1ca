/*
 * Pairs a serializer magic word with a serializer version value.
 */
using System;

namespace RenriNex.Engine.RuntimeSerialization.Data
{
    public class BranoniaFileHeader
    {
        public UInt64 BranoniaSerializerMagicWord;
        public RuntimeSerializerVersion BranoniaSerializerVersion;
    }
}
