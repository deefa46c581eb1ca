/*
 * Holds a type's header as read from a stream. Property is filled by MapHeader and stays null when
 * the current type has no property of that name.
 */
using System;
using RenriNex.Engine.RuntimeSerialization.Data;
using RenriNex.Engine.RuntimeSerialization.Reflection;
using RenriNex.Engine.RuntimeSerialization.Writer;

namespace RenriNex.Engine.RuntimeSerialization
{
    public class RuntimeTypeHeaderProperty
    {
        public string Name;
        public PropertySerializerTypes Type;
        public RuntimeProperty Property;
    }

    public class RuntimeTypeHeader
    {
        public string TypeName;
        public RuntimeTypeHeaderProperty[] Properties;
    }
}
