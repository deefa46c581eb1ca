/*
 * Makes one deep copy of an object graph. The `_clones` memo maps each source object to its clone,
 * so a shared reference or a cycle leads back to a single clone. `CloneObject` tries these in
 * turn: the memo, then strings and value types returned as they are, then `INativeCloner`, then
 * the platform booster's cloner, then one-dimensional arrays, and last the reflection cloner from
 * `BranoniaFastSerializer`'s type cache. The typed array, list and dictionary helpers use the same
 * memo through `CloneRef`. `CloneUrl` reads the memo but never adds to it. Every clone made by one
 * instance shares that memo, so one instance covers one copy.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using RenriNex.Engine.Serialization.Boost;
using RenriNex.Platform;

namespace RenriNex.Engine.StaticSerialization
{
    /// <summary>
    /// One deep copy: each source object is cloned once and every later reference to it gets the
    /// same clone. Types with a booster cloner use it, self-cloning types clone themselves and the
    /// rest go through the reflection cloners.
    /// </summary>
    public class CloneArgs : ICloneExecutor
    {
        /// <summary>
        /// The memo is keyed by reference identity, so two distinct but equal sources each get
        /// their own clone. It maps each source to its clone, and `CloneUrl` reads it too.
        /// </summary>
        private readonly Dictionary<object, object> _clones = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);

        /// <summary>
        /// Registering a clone before its members are filled lets a reference back to the source,
        /// met while filling, get the unfinished clone instead of starting a second copy.
        /// </summary>
        public void RegisterClone(object source, object clone)
        {
            // A null source is never stored, and registering a source again replaces its earlier
            // clone.
            if (source == null)
                return;
            _clones[source] = clone;
        }

        public object ExecuteCloning(object value)
        {
            // This is the `ICloneExecutor` entry point, and it behaves the same as `CloneObject`.
            return CloneObject(value);
        }

        public T CloneRef<T>(T value) where T : class
        {
            // If the clone is not a `T`, the `as` cast gives null.
            return CloneObject(value) as T;
        }

        /// <summary>
        /// Urls point at shared objects (events, resources, styles): they are not copied, only
        /// redirected when the object they name was cloned in this copy.
        /// </summary>
        public T CloneUrl<T>(T value) where T : class
        {
            // A url value that nothing in this copy cloned is returned unchanged, so it still
            // names the original shared object. For example, if event E was cloned earlier as E2,
            // `CloneUrl(E)` gives E2, while a resource R that was not cloned gives R.
            object clone;
            if (value != null && _clones.TryGetValue(value, out clone))
                return clone as T;
            return value;
        }

        /// <summary>
        /// Copies the members of source into an existing target.
        /// </summary>
        public void CloneMemebrs(object source, object target)
        {
            if (source == null || target == null)
                return;
            // A booster cloner copies the members by itself. Otherwise the target is registered
            // for the source first, so self-references inside the source resolve to the target.
            var cloner = GetCloner(source.GetType());
            if (cloner != null)
            {
                cloner.CloneMembers(source, target, this);
                return;
            }
            RegisterClone(source, target);
            BranoniaFastSerializer.Instance.GetTypeCache(null, source.GetType()).CloneMembers(this, source, target);
        }

        private static IExtensionCloner GetCloner(Type type)
        {
            var booster = PlatformFacade.SerializerBooster;
            // With no booster on the platform this returns null, and callers fall back to the
            // reflection path.
            return booster == null ? null : booster.GetCloner(type);
        }

        private object CloneObject(object value)
        {
            if (value == null)
                return null;
            object clone;
            // Checking the memo first is what makes repeated references and cycles give one clone.
            if (_clones.TryGetValue(value, out clone))
                return clone;
            var type = value.GetType();
            // Strings and boxed value types are returned as the same object, not copied.
            if (value is string || type.GetTypeInfo().IsValueType)
                return value;

            var nativeCloner = value as INativeCloner;
            if (nativeCloner != null)
            {
                // The native clone is registered only after `NativeClone` returns.
                clone = nativeCloner.NativeClone(this);
                RegisterClone(value, clone);
                return clone;
            }

            var cloner = GetCloner(type);
            if (cloner != null)
            {
                clone = cloner.Clone(value, this);
                // The booster cloner may already have registered the clone itself, and this check
                // keeps that entry.
                if (!_clones.ContainsKey(value))
                    RegisterClone(value, clone);
                return clone;
            }

            var array = value as Array;
            // Only single-dimension arrays are handled here. Arrays of higher rank fall through to
            // the type-cache cloner.
            if (array != null && array.Rank == 1)
            {
                if (type.GetElementType().GetTypeInfo().IsValueType)
                {
                    // With value-type elements, a shallow `Clone` already copies every element.
                    clone = array.Clone();
                    RegisterClone(value, clone);
                    return clone;
                }
                var cloneArray = Array.CreateInstance(type.GetElementType(), array.Length);
                // The array is registered before its elements are cloned. So an `object[]` that
                // holds itself clones to an array that holds the clone.
                RegisterClone(value, cloneArray);
                for (int i = 0; i < array.Length; i++)
                    cloneArray.SetValue(CloneObject(array.GetValue(i)), i);
                return cloneArray;
            }

            // Every other type goes through the reflection cloner of its type cache.
            return BranoniaFastSerializer.Instance.GetTypeCache(null, type).Cloner.ExecuteCloning(this, value);
        }

        public T[] CloneRefArray<T>(T[] values) where T : class
        {
            if (values == null)
                return null;
            object clone;
            // A reference array met twice gives the same cloned array.
            if (_clones.TryGetValue(values, out clone))
                return clone as T[];
            var result = new T[values.Length];
            // Registered before the elements so that an element that refers back to the array
            // resolves to `result`.
            RegisterClone(values, result);
            for (int i = 0; i < values.Length; i++)
                result[i] = CloneRef(values[i]);
            return result;
        }

        public T[][] CloneRefArray<T>(T[][] values) where T : class
        {
            if (values == null)
                return null;
            // The outer levels of a jagged array are new on every call. Each inner array goes
            // through the one-dimensional overload and its memo.
            var result = new T[values.Length][];
            for (int i = 0; i < values.Length; i++)
                result[i] = CloneRefArray(values[i]);
            return result;
        }

        public T[][][] CloneRefArray<T>(T[][][] values) where T : class
        {
            if (values == null)
                return null;
            var result = new T[values.Length][][];
            for (int i = 0; i < values.Length; i++)
                result[i] = CloneRefArray(values[i]);
            return result;
        }

        public string[] CloneStringArray(string[] values)
        {
            // Strings are returned rather than copied, so a shallow array copy is enough.
            return values == null ? null : (string[])values.Clone();
        }

        public string[][] CloneStringArray(string[][] values)
        {
            if (values == null)
                return null;
            var result = new string[values.Length][];
            for (int i = 0; i < values.Length; i++)
                result[i] = CloneStringArray(values[i]);
            return result;
        }

        public string[][][] CloneStringArray(string[][][] values)
        {
            if (values == null)
                return null;
            var result = new string[values.Length][][];
            for (int i = 0; i < values.Length; i++)
                result[i] = CloneStringArray(values[i]);
            return result;
        }

        public T[] CloneValuesArray<T>(T[] values) where T : struct
        {
            // A shallow `Clone` copies struct elements by value.
            return values == null ? null : (T[])values.Clone();
        }

        public T[][] CloneValuesArray<T>(T[][] values) where T : struct
        {
            if (values == null)
                return null;
            var result = new T[values.Length][];
            for (int i = 0; i < values.Length; i++)
                result[i] = CloneValuesArray(values[i]);
            return result;
        }

        public T[][][] CloneValuesArray<T>(T[][][] values) where T : struct
        {
            if (values == null)
                return null;
            var result = new T[values.Length][][];
            for (int i = 0; i < values.Length; i++)
                result[i] = CloneValuesArray(values[i]);
            return result;
        }

        public List<T> CloneRefList<T>(List<T> values) where T : class
        {
            if (values == null)
                return null;
            // The order and count of the elements are kept, and each element goes through
            // `CloneRef`.
            var result = new List<T>(values.Count);
            for (int i = 0; i < values.Count; i++)
                result.Add(CloneRef(values[i]));
            return result;
        }

        public List<T> CloneValuesList<T>(List<T> values) where T : struct
        {
            return values == null ? null : new List<T>(values);
        }

        public List<string> CloneStringList(List<string> values)
        {
            return values == null ? null : new List<string>(values);
        }

        public Dictionary<TKey, TValue> CloneRefRefDictionary<TKey, TValue>(Dictionary<TKey, TValue> values)
            where TKey : class
            where TValue : class
        {
            if (values == null)
                return null;
            // The source comparer is reused. Keys are written through the indexer, so if two keys
            // clone to the same object the later pair wins.
            var result = new Dictionary<TKey, TValue>(values.Count, values.Comparer);
            foreach (var pair in values)
                result[CloneRef(pair.Key)] = CloneRef(pair.Value);
            return result;
        }

        public Dictionary<string, TValue> CloneStringRefDictionary<TValue>(Dictionary<string, TValue> values)
            where TValue : class
        {
            if (values == null)
                return null;
            // String keys are kept as they are, so `Add` can only meet the keys the source already
            // has.
            var result = new Dictionary<string, TValue>(values.Count, values.Comparer);
            foreach (var pair in values)
                result.Add(pair.Key, CloneRef(pair.Value));
            return result;
        }

        public Dictionary<TKey, string> CloneRefStringDictionary<TKey>(Dictionary<TKey, string> values)
            where TKey : class
        {
            if (values == null)
                return null;
            var result = new Dictionary<TKey, string>(values.Count, values.Comparer);
            foreach (var pair in values)
                result[CloneRef(pair.Key)] = pair.Value;
            return result;
        }

        public Dictionary<string, string> CloneStringStringDictionary(Dictionary<string, string> values)
        {
            // Both keys and values are strings, so the copy constructor alone gives an independent
            // dictionary.
            return values == null ? null : new Dictionary<string, string>(values, values.Comparer);
        }

        public Dictionary<TKey, string> CloneValueStringDictionary<TKey>(Dictionary<TKey, string> values)
            where TKey : struct
        {
            return values == null ? null : new Dictionary<TKey, string>(values, values.Comparer);
        }

        public Dictionary<string, TValue> CloneStringValueDictionary<TValue>(Dictionary<string, TValue> values)
            where TValue : struct
        {
            return values == null ? null : new Dictionary<string, TValue>(values, values.Comparer);
        }

        public Dictionary<TKey, TValue> CloneValueRefDictionary<TKey, TValue>(Dictionary<TKey, TValue> values)
            where TKey : struct
            where TValue : class
        {
            if (values == null)
                return null;
            var result = new Dictionary<TKey, TValue>(values.Count, values.Comparer);
            foreach (var pair in values)
                result.Add(pair.Key, CloneRef(pair.Value));
            return result;
        }

        public Dictionary<TKey, TValue> CloneRefValueDictionary<TKey, TValue>(Dictionary<TKey, TValue> values)
            where TKey : class
            where TValue : struct
        {
            if (values == null)
                return null;
            var result = new Dictionary<TKey, TValue>(values.Count, values.Comparer);
            foreach (var pair in values)
                result[CloneRef(pair.Key)] = pair.Value;
            return result;
        }

        public Dictionary<TKey, TValue> CloneValueValueDictionary<TKey, TValue>(Dictionary<TKey, TValue> values)
            where TKey : struct
            where TValue : struct
        {
            return values == null ? null : new Dictionary<TKey, TValue>(values, values.Comparer);
        }
    }
}
