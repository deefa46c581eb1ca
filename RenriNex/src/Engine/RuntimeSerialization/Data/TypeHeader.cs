/*
 * Groups an array of UInt64 entries with a runtime type and its header.
 */
using System;

namespace RenriNex.Engine.RuntimeSerialization.Data
{
    public class TypeHeader
    {
        public UInt64[] Entries;
        public RuntimeType RuntimeType;
        public RuntimeTypeHeader RuntimeTypeHeader;
    }
}
