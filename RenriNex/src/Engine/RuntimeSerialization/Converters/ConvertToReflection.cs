/*
 * Turns deserialized payloads back into runtime objects. Raw byte arrays become value types or
 * referenced instances, and ArrayStruct or DictionaryStruct containers become T[], List<T> or
 * Dictionary<TKey,TValue>. ToValue and ToRef convert one element. The array, list and dictionary
 * methods wrap them, passing one of them as the per-entry converter. Every method has the
 * (ConvertToReflectionArgs, Object) to Object shape. ConvertToReflectionMethodCache finds several
 * of them by their exact names, so a rename makes that lookup miss them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using RenriNex.Engine.RuntimeSerialization.Data;
using RenriNex.Engine.RuntimeSerialization.Reflection;
using RenriNex.Platform;


namespace RenriNex.Engine.RuntimeSerialization.Converters
{
    public static class ConvertToReflection
    {
        /// <summary>
        /// Decodes a value type from its bytes. A payload that isn't a byte array, null included,
        /// yields default(T) rather than failing. Enums are first read as a number by
        /// BytesConverter and then mapped by EnumConverter. Types that StructsConverter accepts go
        /// through it, and any other struct is marshalled straight from the bytes.
        /// </summary>
        public static Object ToValue<T>(ConvertToReflectionArgs e, Object value) where T : struct
        {
            var bytes = value as byte[];
            if (bytes == null)
            {
                return new T();
            }

            Type type = typeof(T);
            if (type.GetTypeInfo().IsEnum)
            {
                var numericValue = BytesConverter.Default.BytesToValue(bytes);
                return EnumConverter.Default.ValueToEnum<T>(numericValue);
            }

            if (StructsConverter.Default.CanConvert(type))
            {
                return StructsConverter.Default.Convert(type, bytes);
            }

            return PlatformFacade.Marshall.BytesToStruct(bytes, typeof(T));
        }

        public static Object ToValueArray<T>(ConvertToReflectionArgs e, Object value) where T : struct
        {
            return ToArray<T>(e, value, ToValue<T>);
        }

        public static Object ToValueList<T>(ConvertToReflectionArgs e, Object value) where T : struct
        {
            return ToList<T>(e, value, ToValue<T>);
        }

        /// <summary>
        /// Marshals the bytes as a UInt64 instance id and resolves it through e.GetRef, so the
        /// referenced object must already be in the args' table. An unknown id, or an instance that
        /// is not a T, gives null; a non-byte payload also gives null.
        /// </summary>
        public static Object ToRef<T>(ConvertToReflectionArgs e, Object value) where T : class
        {
            var bytes = value as byte[];
            if (bytes == null)
            {
                return null;
            }

            UInt64 id = (UInt64) PlatformFacade.Marshall.BytesToStruct(bytes, typeof(UInt64));

            return e.GetRef(id) as T;
        }

        public static Object ToRefArray<T>(ConvertToReflectionArgs e, Object value) where T : class
        {
            return ToArray<T>(e, value, ToRef<T>);
        }

        public static Object ToRefList<T>(ConvertToReflectionArgs e, Object value) where T : class
        {
            return ToList<T>(e, value, ToRef<T>);
        }

        /// <summary>
        /// The four ToDic variants differ only in which converter decodes keys and which decodes
        /// values: Ref uses ToRef and Val uses ToValue. A payload that isn't a DictionaryStruct
        /// gives null.
        /// </summary>
        public static Object ToDicRefRef<TKey, TValue>(ConvertToReflectionArgs e, Object value)
            where TKey : class
            where TValue : class
        {
            var dict = value as DictionaryStruct;
            if (dict == null)
            {
                return null;
            }
            return DicConverter<TKey, TValue>(e, dict, ToRef<TKey>, ToRef<TValue>);
        }

        public static Object ToDicRefVal<TKey, TValue>(ConvertToReflectionArgs e, Object value)
            where TKey : class
            where TValue : struct
        {
            var dict = value as DictionaryStruct;
            if (dict == null)
            {
                return null;
            }
            return DicConverter<TKey, TValue>(e, dict, ToRef<TKey>, ToValue<TValue>);
        }

        public static Object ToDicValVal<TKey, TValue>(ConvertToReflectionArgs e, Object value)
            where TKey : struct
            where TValue : struct
        {
            var dict = value as DictionaryStruct;
            if (dict == null)
            {
                return null;
            }
            return DicConverter<TKey, TValue>(e, dict, ToValue<TKey>, ToValue<TValue>);

        }

        public static Object ToDicValRef<TKey, TValue>(ConvertToReflectionArgs e, Object value)
            where TKey : struct
            where TValue : class
        {
            var dict = value as DictionaryStruct;
            if (dict == null)
            {
                return null;
            }
            return DicConverter<TKey, TValue>(e, dict, ToValue<TKey>, ToRef<TValue>);
        }

        /// <summary>
        /// Builds a T[] the same length as Entries and converts each entry in order. A missing
        /// ArrayStruct or null Entries gives null, while an empty Entries gives an empty array.
        /// </summary>
        public static Object ToArray<T>(ConvertToReflectionArgs e, Object value, Func<ConvertToReflectionArgs, object, object> entryConverter)
        {
            var array = value as ArrayStruct;
            if (array?.Entries == null)
            {
                return null;
            }

            var res = new T[array.Entries.Length];
            for (var i = 0; i < array.Entries.Length; i++)
            {
                res[i] = (T)entryConverter?.Invoke(e, array.Entries[i]);
            }
            return res;
        }

        /// <summary>
        /// List counterpart of ToArray, with the capacity preset to the entry count.
        /// </summary>
        public static Object ToList<T>(ConvertToReflectionArgs e, Object value, Func<ConvertToReflectionArgs, object, object> entryConverter)
        {
            var array = value as ArrayStruct;
            if (array?.Entries == null)
            {
                return null;
            }

            var res = new List<T>(array.Entries.Length);
            for (var i = 0; i < array.Entries.Length; i++)
            {
                res.Add((T)entryConverter?.Invoke(e, array.Entries[i]));
            }

            return res;
        }

        /// <summary>
        /// Keeps the first value for a repeated key. A later entry whose converted key is already
        /// present is skipped, and its value converter never runs. For example, entries with ids 5
        /// to A and then 5 to B give {5: A}.
        /// </summary>
        private static Object DicConverter<TKey, TValue>(ConvertToReflectionArgs e, DictionaryStruct dict, Func<ConvertToReflectionArgs, object, object> keyConverter, Func<ConvertToReflectionArgs, object, object> valueConverter)
        {
            if (dict.Entries == null)
            {
                return null;
            }

            var res = new Dictionary<TKey, TValue>(dict.Entries.Length);

            foreach (var entry in dict.Entries)
            {

                var convertedKey = (TKey)keyConverter(e, entry.Key);
                if (!res.ContainsKey(convertedKey))
                {
                    var convertedValue = (TValue)valueConverter(e, entry.Value);
                    res.Add(convertedKey, convertedValue);
                }
            }
            return res;
        }
    }
}
