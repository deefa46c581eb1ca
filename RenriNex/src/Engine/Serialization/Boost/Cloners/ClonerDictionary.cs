/*
 * Handles types that implement IDictionary. Both cloning paths create a new instance of the cached
 * type and copy the entries, cloning each value but reusing each key object as is. Interpret
 * flattens any dictionary into a Dictionary<object, object> with keys and values interpreted.
 * Reinterpret accepts exactly that shape and rebuilds keys and values for the type's two generic
 * arguments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RenriNex.Engine.Serialization.Boost.MembersCache;

namespace RenriNex.Engine.Serialization.Boost.Cloners
{
    public class ClonerDictionary : Cloner
    {
        public ClonerDictionary(BranoniaTypeCache typeCache) : base(typeCache)
        {
        }

        public override object ExecuteCloning(ICloneExecutor executor, object source)
        {
            var dictionary = source as IDictionary;
            if (dictionary == null)
                return null;
            object cloneObject = Factory.Instanciate(TypeCache.Type);
            executor.RegisterClone(source, cloneObject);
            var cloneDictionary = cloneObject as IDictionary;

            // Keys are added unchanged and only values go through the executor, so the clone
            // shares its key objects with the source.
            foreach (DictionaryEntry pair in dictionary)
            {
                object key = pair.Key;
                object cloneValue = executor.ExecuteCloning(pair.Value);
                if (cloneDictionary != null) cloneDictionary.Add(key, cloneValue);
            }

            return cloneDictionary;
        }

        protected override object Clone(CloneContext context, object source)
        {
            var dictionary = source as IDictionary;
            if (dictionary == null)
                return null;
            var cloneDictionary = Factory.Instanciate(TypeCache.Type) as IDictionary;

            foreach (DictionaryEntry pair in dictionary)
            {
                object key = pair.Key;
                object cloneValue = Serializer.Clone(context, pair.Value);
                if (cloneDictionary != null) cloneDictionary.Add(key, cloneValue);
            }

            return cloneDictionary;
        }

        protected override object Interpret(ReinterpretContext context, object value)
        {
            var dictionary = value as IDictionary;
            if (dictionary == null)
                return null;
            // Keys are interpreted as well as values, so two distinct keys that interpret to the
            // same flat key make Add throw.
            var cloneObject = new Dictionary<object, object>();

            foreach (DictionaryEntry entry in dictionary)
            {
                object key = Serializer.Interpret(context, entry.Key);
                object cloneValue = Serializer.Interpret(context, entry.Value);
                cloneObject.Add(key, cloneValue);
            }

            return cloneObject;
        }

        protected override object Reinterpret(ReinterpretContext context, object value)
        {
            if (value == null)
                return null;
            // Any input that is not a Dictionary<object, object> yields null.
            var dictionary = value as Dictionary<object, object>;
            if (dictionary == null)
                return null;
            var cloneDictionary = BranoniaSerializer.Instance.Factory.Instanciate(TypeCache.Type) as IDictionary;
            if (cloneDictionary != null)
            {
                // Assumes the cached type is generic, with the key argument first and the value
                // argument second. For example, Dictionary<string, int> gives keyType string and
                // valueType int.
                Type[] genericTypeArguments = TypeCache.Type.GenericTypeArguments;
                Type keyType = genericTypeArguments[0];
                Type valueType = genericTypeArguments[1];
                foreach (KeyValuePair<object, object> entry in dictionary)
                {
                    object key = Serializer.Reinterpret(context, keyType, entry.Key);
                    object insertValue = Serializer.Reinterpret(context, valueType, entry.Value);
                    // Any exception from Add still propagates out of this method.
                    try
                    {
                        cloneDictionary.Add(key, insertValue);
                    }
                    catch (Exception)
                    {
                        key = Serializer.Reinterpret(context, keyType, entry.Key);
                        insertValue = Serializer.Reinterpret(context, valueType, entry.Value);
                        throw;
                    }
                }
            }
            return cloneDictionary;
        }
    }
}
