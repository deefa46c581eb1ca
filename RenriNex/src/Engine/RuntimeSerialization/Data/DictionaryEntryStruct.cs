/*
 * One key and value pair of a serialized dictionary, both untyped.
 */
using System;

namespace RenriNex.Engine.RuntimeSerialization.Data
{
    public class DictionaryEntryStruct
    {
        public Object Key;
        public Object Value;
    }
}
