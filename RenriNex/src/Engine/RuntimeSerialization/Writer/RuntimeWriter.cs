/*
 * Writes serialized property payloads to e.Writer, with GetWriterForType choosing a routine for
 * each PropertySerializerTypes value. The fixed-width kinds, Bytes1, Bytes2, Bytes4 and Bytes8,
 * write exactly that many bytes, and write zero when the payload is not a byte array. The variable
 * kinds, Bytes, Array and Dict, write an Int32 count first, with -1 marking a missing payload.
 * Array and Dict then record their element kinds and write each element with the writer for that
 * kind, recursing into nested containers.
 */
using System;
using RenriNex.Engine.RuntimeSerialization.Data;

namespace RenriNex.Engine.RuntimeSerialization.Writer
{
    public static class RuntimeWriter
    {
        /// <summary>
        /// Returns null for None and any kind not listed. Callers check for null and then write
        /// nothing for those elements.
        /// </summary>
        public static Action<RuntimeWriteArgs, object> GetWriterForType(PropertySerializerTypes type)
        {
            switch (type)
            {
                case PropertySerializerTypes.Bytes:
                {
                    return WriteBytes;
                }
                case PropertySerializerTypes.Bytes1:
                {
                    return WriteBytes1;
                }
                case PropertySerializerTypes.Bytes2:
                {
                    return WriteBytes2;
                }
                case PropertySerializerTypes.Bytes4:
                {
                    return WriteBytes4;
                }
                case PropertySerializerTypes.Bytes8:
                {
                    return WriteBytes8;
                }
                case PropertySerializerTypes.Dict:
                {
                    return WriteDic;
                }
                case PropertySerializerTypes.Array:
                {
                    return WriteArray;
                }
            }
            return null;
        }

        public static void WriteDic(RuntimeWriteArgs e, object value)
        {
            var dict = value as DictionaryStruct;
            if (dict == null)
            {
                // -1 tells a missing dictionary apart from an empty one, which writes 0 followed
                // by the two kind codes.
                e.Writer.Write((int)-1);
                return;
            }

            if (dict.Entries == null)
            {
                e.Writer.Write((int)-1);
                return;
            }

            var keyWriter = GetWriterForType(dict.KeyType);
            var valueWriter = GetWriterForType(dict.ValueType);

            // Layout is the count, the key kind, the value kind, then key and value alternating
            // per entry. For example, two entries with Bytes4 keys and Bytes1 values write 2, both
            // kinds, then 4+1+4+1 bytes.
            e.Writer.Write(dict.Entries.Length);
            e.Writer.Write((int)dict.KeyType);
            e.Writer.Write((int)dict.ValueType);

            foreach (var entry in dict.Entries)
            {
                if (keyWriter != null)
                {
                    keyWriter.Invoke(e, entry.Key);
                }

                if (valueWriter != null)
                {
                    valueWriter.Invoke(e, entry.Value);
                }
            }
        }

        public static void WriteArray(RuntimeWriteArgs e, object value)
        {
            var array = value as ArrayStruct;
            if (array == null)
            {
                e.Writer.Write((int)-1);
                return;
            }

            if (array.Entries == null)
            {
                e.Writer.Write((int)-1);
                return;
            }

            var itemsWriter = GetWriterForType(array.ItemsType);
            // Layout is the count, the item kind written as an Int32, then each item in order.
            e.Writer.Write(array.Entries.Length);
            e.Writer.Write((int)array.ItemsType);

            foreach (var item in array.Entries)
            {
                if (itemsWriter != null)
                {
                    itemsWriter.Invoke(e, item);
                }
            }
        }

        public static void WriteBytes(RuntimeWriteArgs e, object value)
        {
            var bytes = value as byte[];
            if (bytes == null)
            {
                e.Writer.Write((int)-1);
                return;
            }

            // Writes a length prefix and then the raw bytes. An empty array writes only the 0
            // length.
            e.Writer.Write(bytes.Length);
            if (bytes.Length > 0)
            {
                e.Writer.Write(bytes);
            }
        }

        public static void WriteBytes1(RuntimeWriteArgs e, object value)
        {
            var bytes = value as byte[];
            if (bytes == null)
            {
                e.Writer.Write((byte)0);
                return;
            }

            // Writes only the first byte of the payload.
            e.Writer.Write(bytes[0]);
        }

        public static void WriteBytes2(RuntimeWriteArgs e, object value)
        {
            var bytes = value as byte[];
            if (bytes == null)
            {
                e.Writer.Write((UInt16)0);
                return;
            }

            // BitConverter reads the first two bytes in the machine's byte order. Extra bytes are
            // ignored, and a payload shorter than two bytes makes it throw.
            UInt16 res = BitConverter.ToUInt16(bytes, 0);
            e.Writer.Write(res);
        }

        public static void WriteBytes4(RuntimeWriteArgs e, object value)
        {
            var bytes = value as byte[];
            if (bytes == null)
            {
                e.Writer.Write((UInt32)0);
                return;
            }

            // Same as WriteBytes2 but with four bytes. A shorter payload makes BitConverter throw.
            UInt32 res = BitConverter.ToUInt32(bytes, 0);
            e.Writer.Write(res);
        }

        public static void WriteBytes8(RuntimeWriteArgs e, object value)
        {
            var bytes = value as byte[];
            if (bytes == null)
            {
                e.Writer.Write((UInt64)0);
                return;
            }

            // Same as WriteBytes2 but with eight bytes, the width used for reference ids.
            UInt64 res = BitConverter.ToUInt64(bytes, 0);
            e.Writer.Write(res);
        }
    }
}
