/*
 * Holds a serialized array: the encoding of its items and the raw entries.
 */
using System;

namespace RenriNex.Engine.RuntimeSerialization.Data
{
    public class ArrayStruct
    {
        public PropertySerializerTypes ItemsType;
        public Object[] Entries;
    }
}
