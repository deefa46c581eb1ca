/*
 * Pairs the getter and setter delegates used to read and write one member of an instance.
 */
using System;

namespace RenriNex.Engine.RuntimeSerialization.Reflection
{
    public class RuntimeReflectionProperty
    {
        public Func<Object, Object> Getter;
        public Action<Object, Object> Setter;

        public RuntimeReflectionProperty(Func<Object, Object> getter, Action<Object, Object> setter)
        {
            Getter = getter;
            Setter = setter;
        }
    }
}
