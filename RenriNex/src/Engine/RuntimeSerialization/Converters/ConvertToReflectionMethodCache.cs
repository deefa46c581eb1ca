/*
 * Finds, by name, the converter methods of the given type and keeps one MethodInfo per name in
 * AllNames. For each name the constructor scans GetRuntimeMethods and stores the first match. With
 * overloads, only the one the runtime lists first is kept. A name with no match is left out, so
 * Get returns null for it. The stored methods are generic definitions, so callers must close them
 * with MakeGenericMethod before invoking them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace RenriNex.Engine.RuntimeSerialization.Converters
{
    public class ConvertToReflectionMethodCache
    {
        public const string ToValue = "ToValue";
        public const string ToValueArray = "ToValueArray";
        public const string ToValueList = "ToValueList";
        public const string ToRef = "ToRef";
        public const string ToRefArray = "ToRefArray";
        public const string ToRefList = "ToRefList";

        public const string ToDicRefRef = "ToDicRefRef";
        public const string ToDicRefVal = "ToDicRefVal";
        public const string ToDicValVal = "ToDicValVal";
        public const string ToDicValRef = "ToDicValRef";


        public static string[] AllNames = new string[]
        {
            ToValue,

            ToValueArray,
            ToValueList,

            ToRef,

            ToRefArray,
            ToRefList,
            ToDicRefRef,
            ToDicRefVal,
            ToDicValVal,
            ToDicValRef,
        };

        private readonly Dictionary<string, MethodInfo> _methods;

        /// <summary>
        /// Returns null rather than throwing for names that were not found or are not in AllNames.
        /// </summary>
        public MethodInfo Get(string name)
        {
            if (_methods.ContainsKey(name))
            {
                return _methods[name];
            }
            return null;
        }


        public ConvertToReflectionMethodCache(Type type)
        {
            _methods = new Dictionary<string, MethodInfo>();
            foreach (var name in AllNames)
            {
                
                foreach (var info in type.GetRuntimeMethods())
                {
                    if (info.Name == name)
                    {
                        _methods.Add(name, info);
                        break;
                    }
        
                }
            }
        }
    }
}
