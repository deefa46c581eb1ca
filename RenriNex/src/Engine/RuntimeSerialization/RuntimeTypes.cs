/*
 * Caches one RuntimeType per .NET type, building a boxed-value description for value types and a
 * reflection-based one otherwise. A null type, such as a name that did not resolve, yields null
 * and is not cached.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using RenriNex.Engine.RuntimeSerialization.Reflection;

namespace RenriNex.Engine.RuntimeSerialization
{
    public class RuntimeTypes
    {
        #region Fields

        Dictionary<Type, RuntimeType> _types = new Dictionary<Type, RuntimeType>();
        
        #endregion

        #region Methods

        public RuntimeType GetRuntimeType(Type type)
        {
            if (type == null)
                return null;

            if (_types.ContainsKey(type))
                return _types[type];

            RuntimeType res;
            if (type.GetTypeInfo().IsValueType)
                res = new RuntimeBoxedValueType(type);
            else
                res = new RuntimeReflectionType(type);
            _types.Add(type, res);
            return res;
        }

        #endregion
    }
}
