/*
 * Adapts a PropertyInfo to RuntimeAccessor, reading and writing values through
 * PropertyInfo.GetValue and SetValue.
 */
using System;
using System.Reflection;

namespace RenriNex.Engine.RuntimeSerialization.Reflection
{
    class RuntimeReflectionTypeProperty : RuntimeAccessor
    {
        private readonly PropertyInfo _info;

        public RuntimeReflectionTypeProperty(PropertyInfo info)
        {
            _info = info;
        }

        public override string GetName()
        {
            return _info.Name;
        }

        public override Type GetAccesorType()
        {
            return _info.PropertyType;
        }

        /// <summary>
        /// Public only when a getter and a setter both exist and are both public. A get-only
        /// property or one with a private set reports false.
        /// </summary>
        public override bool IsPublic() {
            if (_info.GetMethod == null || _info.SetMethod == null) {
                return false;
            }
            return _info.GetMethod.IsPublic && _info.SetMethod.IsPublic;
        }

        /// <summary>
        /// Judged from the getter when there is one, otherwise from the setter. A property with
        /// neither reports non-static.
        /// </summary>
        public override bool IsStatic()
        {
            if (_info.GetMethod != null)
            {
                return _info.GetMethod.IsStatic;
            }
            if (_info.SetMethod != null)
            {
                return _info.SetMethod.IsStatic;
            }
            return false;
        }

        public override bool CanRead()
        {
            return _info.CanRead;
        }

        public override bool CanWrite()
        {
            return _info.CanWrite;
        }

        public override bool HasAtribute(Type attributeType)
        {
            return _info.GetCustomAttribute(attributeType)!=null;
        }

        public override Object Getter(Object instance)
        {
            return _info.GetValue(instance);
        }

        public override void Setter(Object instance, Object value)
        {
            _info.SetValue(instance,value);
        }

        /// <summary>
        /// Indexers have index parameters, so they report true here and GetAccessors skips them.
        /// </summary>
        public override bool HasParameters()
        {
            return _info.GetIndexParameters().Length>0;
        }
    }
}
