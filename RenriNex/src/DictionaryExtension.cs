/*
 * Two Dictionary helpers that insert a key only when it is absent and leave any existing entry
 * unchanged.
 */
using System;
using System.Collections.Generic;

namespace RenriNex
{
    public static class DictionaryExtension
    {
        public static void AddIfNotExists<TKey, T>(this Dictionary<TKey, T> dictionary, TKey key, T value)
        {
            if (dictionary.ContainsKey(key))
                return;

            dictionary.Add(key, value);
        }

        /// <summary>
        /// The factory runs only on a miss, so an existing key never calls create.
        /// </summary>
        public static T GetOrAdd<TKey, T>(this Dictionary<TKey, T> dictionary, TKey key, Func<T> create)
        {
            if (dictionary.ContainsKey(key))
                return dictionary[key];

            var obj = create();
            dictionary.Add(key, obj);

            return obj;
        }
    }
}
