/*
 * Wraps the id-to-instance table used while rebuilding objects, so converters can resolve a
 * serialized reference id to its object. GetOriginRef returns the stored entry as is. GetRef also
 * unwraps a BoxedValue to the value inside it. Unknown ids give null from both.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.RuntimeSerialization.Reflection;

namespace RenriNex.Engine.RuntimeSerialization.Converters
{
    public class ConvertToReflectionArgs
    {
        private readonly Dictionary<UInt64, object> _instances;


        public ConvertToReflectionArgs(Dictionary<UInt64, Object> instances)
        {
            _instances = instances;
        }

        public object GetOriginRef(UInt64 id)
        {
            Object res = null;
            if (_instances.ContainsKey(id))
            {
                res = _instances[id];
            }
            return res;
        }


        public Object GetRef(UInt64 id)
        {
            Object res = null;
            if (_instances.ContainsKey(id))
            {
                res = _instances[id];
            }
            var boxValue = res as BoxedValue;
            if (boxValue != null)
            {
                return boxValue.Value;
            }

            return res;
        }
    }
}
