/*
 * Adapts a FieldInfo to RuntimeAccessor. A field has no separate accessors, so CanRead and
 * CanWrite both just report whether it is public, and HasParameters is always false. The read,
 * write and parameter checks in GetAccessors therefore come down to the public check. Values go
 * through FieldInfo.GetValue and SetValue.
 */
using System;
using System.Reflection;

namespace RenriNex.Engine.RuntimeSerialization.Reflection
{
    class RuntimeReflectionTypeField : RuntimeAccessor
    {
        private readonly FieldInfo _info;

        public RuntimeReflectionTypeField(FieldInfo info)
        {
            _info = info;
        }

        public override string GetName()
        {
            return _info.Name;
        }

        public override Type GetAccesorType()
        {
            return _info.FieldType;
        }

        public override bool IsPublic()
        {
            return _info.IsPublic;
        }

        public override bool IsStatic()
        {
            return _info.IsStatic;
        }

        public override bool CanRead()
        {
            return _info.IsPublic;
        }

        public override bool CanWrite()
        {
            return _info.IsPublic;
        }

        public override bool HasAtribute(Type attributeType)
        {
            return _info.GetCustomAttribute(attributeType) != null;
        }

        public override Object Getter(Object instance)
        {
            return _info.GetValue(instance);
        }

        public override void Setter(Object instance, Object value)
        {
           _info.SetValue(instance, value);
        }

        public override bool HasParameters()
        {
            return false;
        }
    }
}
