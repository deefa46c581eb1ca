/*
 * Adapts a reflected property to Accesor by forwarding name, property type and attribute lookup to
 * the PropertyInfo given at construction, matching FieldAccesor.
 */
using System;
using System.Reflection;
using RenriNex.Engine.StaticSerialization.CodeGeneration;

namespace RenriNex.Engine.StaticSerialization
{
    public class PropertyAccesor : Accesor
    {
        private readonly PropertyInfo _propertyInfo;

        public PropertyAccesor(PropertyInfo propertyInfo)
        {
            _propertyInfo = propertyInfo;
        }

        public override string Name
        {
            get { return _propertyInfo.Name; }
        }

        public override Type Type
        {
            get { return _propertyInfo.PropertyType; }
        }

        /// <summary>
        /// Returns null when the attribute is absent and throws if several instances of it match.
        /// </summary>
        public override T GetCustomAttribute<T>()
        {
            return _propertyInfo.GetCustomAttribute<T>();
        }
    }
}
