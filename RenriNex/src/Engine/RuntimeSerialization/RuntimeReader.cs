/*
 * Decodes serialized member values by wire type. GetReaderForType picks a function, and the
 * container readers call it again for their key, value or item types, so dictionaries and arrays
 * can nest any supported type. A type without a case gets null, and callers then store null
 * without reading any bytes.
 */
using System;
using RenriNex.Engine.RuntimeSerialization.Data;
using RenriNex.Engine.RuntimeSerialization.Writer;

namespace RenriNex.Engine.RuntimeSerialization
{
    public static class RuntimeReader
    {
        public static Func<RuntimeReadArgs, object> GetReaderForType(PropertySerializerTypes type)
        {
            switch (type)
            {

                case PropertySerializerTypes.Bytes:
                    return ReadBytes;
                case PropertySerializerTypes.Bytes1:
                    return ReadBytes1;
                case PropertySerializerTypes.Bytes2:
                    return ReadBytes2;
                case PropertySerializerTypes.Bytes4:
                    return ReadBytes4;
                case PropertySerializerTypes.Bytes8:
                    return ReadBytes8;
                case PropertySerializerTypes.Dict:
                    return ReadDic;
                case PropertySerializerTypes.Array:
                    return ReadArray;
            }
            return null;
        }
        
        /// <summary>
        /// Length-prefixed: a negative count stands for null and 0 for an empty array, and no
        /// further bytes follow in either case.
        /// </summary>
        public static object ReadBytes(RuntimeReadArgs e)
        {
            var count = e.Reader.ReadInt32();
            if (count < 0)
                return null;
            if (count == 0)
                return new byte[0];

            return (e.Reader.ReadBytes(count));
        }

        /// <summary>
        /// Fixed-width values carry no prefix; the caller interprets the 1, 2, 4 or 8 raw bytes.
        /// </summary>
        public static object ReadBytes1(RuntimeReadArgs e) { return (e.Reader.ReadBytes(1)); }
        public static object ReadBytes2(RuntimeReadArgs e) { return (e.Reader.ReadBytes(2)); }
        public static object ReadBytes4(RuntimeReadArgs e) { return (e.Reader.ReadBytes(4)); }
        public static object ReadBytes8(RuntimeReadArgs e) { return (e.Reader.ReadBytes(8)); }

        /// <summary>
        /// Layout is an int count (negative for null), the key type, the value type, then key and
        /// value alternating per entry. For example, count 2 with key Bytes4 and value Bytes reads
        /// 4 bytes, a prefixed array, 4 bytes, then another prefixed array.
        /// </summary>
        public static object ReadDic(RuntimeReadArgs e)
        {
            var count = e.Reader.ReadInt32();
            // Nothing else is read for null, so the matching writer must not emit the type ints in
            // that case.
            if (count < 0)
                return null;


            var result = new DictionaryStruct();

            result.KeyType = (PropertySerializerTypes)e.Reader.ReadInt32();
            result.ValueType = (PropertySerializerTypes)e.Reader.ReadInt32();
            result.Entries = new DictionaryEntryStruct[count];

            var keyReader = GetReaderForType(result.KeyType);
            var valueReader = GetReaderForType(result.ValueType);

            for (int n = 0; n < result.Entries.Length; n++)
            {
                var entry = new DictionaryEntryStruct();
                result.Entries[n] = entry;

                entry.Key = keyReader != null ? keyReader(e) : null;
                entry.Value = valueReader != null ? valueReader(e) : null;
            }

            return result;
        }

        /// <summary>
        /// Same layout as ReadDic but with a single item type; items stay as raw decoded values
        /// inside ArrayStruct.
        /// </summary>
        public static object ReadArray(RuntimeReadArgs e)
        {
            var count = e.Reader.ReadInt32();
            if (count < 0)
                return null;

            var result = new ArrayStruct();

            result.ItemsType = (PropertySerializerTypes)e.Reader.ReadInt32();
            result.Entries = new object[count];

            var valueReader = GetReaderForType(result.ItemsType);

            for (int n = 0; n < result.Entries.Length; n++)
            {
                result.Entries[n] = valueReader != null ? valueReader(e) : null;
            }

            return result;
        }
    }
}
