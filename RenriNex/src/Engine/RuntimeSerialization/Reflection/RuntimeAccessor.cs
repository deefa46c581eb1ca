/*
 * Common interface over a field or a property. It lets GetAccessors filter members, and lets
 * getters and setters be taken, the same way for both kinds.
 */
using System;

namespace RenriNex.Engine.RuntimeSerialization.Reflection
{
    public abstract class RuntimeAccessor
    {
        public abstract string GetName();
        public abstract Type GetAccesorType();
        public abstract bool IsPublic();
        public abstract bool IsStatic();
        public abstract bool CanRead();
        public abstract bool CanWrite();
        public abstract bool HasAtribute(Type attributeType);
        public abstract Object Getter(Object instance);
        public abstract void Setter(Object instance, Object value);
        public abstract bool HasParameters();
    }
}
