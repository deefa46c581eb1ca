/*
 * Maps accessor names to getter and setter delegates. Adding a name twice throws an
 * ArgumentException from Dictionary.Add, and looking up an unknown name returns null instead of
 * throwing.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Engine.StaticReflection
{
    public abstract class ReflectionAccessors
    {
        private readonly Dictionary<string, Accessor> _accessors = new Dictionary<string, Accessor>();

        public void AddAccessor(string accessorName, Func<object, object> getter, Action<object, object> setter)
        {
            _accessors.Add(accessorName, new Accessor { Getter = getter, Setter = setter });
        }

        public Accessor GetAccessor(string accessorName)
        {
            if (!_accessors.ContainsKey(accessorName))
                return null;
    
            return _accessors[accessorName];
        }


    }

    public class Accessor
    {
        public Func<object, object> Getter;
        public Action<object, object> Setter;
    }
}
