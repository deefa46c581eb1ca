/*
 * Encodes values into the in-memory Data buffer through a BinaryWriter, one method per kind of
 * value: primitives, marshalled structs, strings, references, URLs and containers of these. Each
 * container method writes a length or -1, then hands every element to the matching single-value
 * writer; nested arrays recurse into the overload one rank lower. References and URLs are not
 * written as content but as ulong numbers obtained from Args, so Args must be set before any call
 * that reaches GetRefId or GetUrlIndex. GetData copies the bytes out, and Dispose releases both
 * the writer and the buffer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using RenriNex.Core;
using RenriNex.Engine.Serialization;
using RenriNex.Platform;

namespace RenriNex.Engine.StaticSerialization
{
    /// <summary>
    /// Writes values in the binary layout that the reader side consumes. Null containers and
    /// strings are written as a length of -1.
    /// </summary>
    public class SerializeWriter : IDisposable
    {
        /// <summary>
        /// Supplies reference ids and URL indexes; WriteUrl and WriteRef dereference it without a
        /// null check.
        /// </summary>
        public SerializeArgs Args;
        public MemoryStream Data = new MemoryStream();
        public BinaryWriter Writer;

        public SerializeWriter()
        {
            // The BinaryWriter is created without leaveOpen, so disposing it also closes Data.
            Writer = new BinaryWriter(Data);
        }

        public void Write<T>(T value) where T : struct
        {
            // Overload resolution binds this to WriteValue<T> rather than WriteValue(object),
            // because T matches with no boxing, so int, float and the other special-cased
            // primitives keep their raw form.
            WriteValue(value);
        }

        /// <summary>
        /// Throws on null because of GetType. No primitive is special-cased here, so a boxed int
        /// gets a length prefix and marshalled bytes rather than the raw four bytes
        /// WriteValue&lt;int&gt; would write.
        /// </summary>
        public void WriteValue(object value)
        {
            // Enums are written as their value in an Int32.
            if (value.GetType().GetTypeInfo().IsEnum)
            {
                // The unchecked cast keeps only the low 32 bits; for example an enum value of
                // 4294967296 (2^32) is written as 0.
                Writer.Write(unchecked((int)Convert.ToInt64(value)));
                return;
            }

            // Other structs are written as a byte length followed by their marshalled bytes.
            var buffer = PlatformFacade.Marshall.StructToBytes(value);
            Writer.Write(buffer.Length);
            Writer.Write(buffer, 0, buffer.Length);
        }

        public void WriteValue<T>(T value) where T : struct
        {
            if (value.GetType().GetTypeInfo().IsEnum)
            {
                Writer.Write(unchecked((int)Convert.ToInt64(value)));
                return;
            }
            // Common primitives are written raw with no length prefix, so the reader must know the
            // exact type to read them back.
            if (typeof(T) == typeof(int))
            {
                // T cannot be cast straight to int, so it is boxed and unboxed; the typeof check
                // above guarantees the unbox matches.
                Writer.Write((int)(object)value);
                return;
            }
            if (typeof(T) == typeof(uint))
            {
                Writer.Write((uint)(object)value);
                return;
            }
            if (typeof(T) == typeof(long))
            {
                Writer.Write((long)(object)value);
                return;
            }
            if (typeof(T) == typeof(ulong))
            {
                Writer.Write((ulong)(object)value);
                return;
            }
            if (typeof(T) == typeof(float))
            {
                Writer.Write((float)(object)value);
                return;
            }
            if (typeof(T) == typeof(bool))
            {
                Writer.Write((bool)(object)value);
                return;
            }

            // Types not listed above, such as double, short or byte, also land here and get a
            // length prefix.
            var buffer = PlatformFacade.Marshall.StructToBytes(value);
            Writer.Write(buffer.Length);
            Writer.Write(buffer, 0, buffer.Length);
        }

        public void WriteRefArray<T>(T[] values) where T : class
        {
            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Length);
            for (int i = 0; i < values.Length; i++)
            {
                // Each element costs whatever WriteRef emits for it: an inline string, or an
                // 8-byte id from Args.
                WriteRef(values[i]);
            }
        }

        public void WriteRefArray<T>(T[][] values) where T : class
        {
            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Length);
            for (int i = 0; i < values.Length; i++)
            {
                // A null inner row writes -1 and the loop goes on. For example {{x, y}, null}
                // gives 2, then 2 with the ids of x and y, then -1.
                WriteRefArray(values[i]);
            }
        }

        public void WriteRefArray<T>(T[][][] values) where T : class
        {
            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Length);
            for (int i = 0; i < values.Length; i++)
            {
                // Each row is passed to the T[][] overload, which in turn calls the flat one.
                WriteRefArray(values[i]);
            }
        }

        public void WriteStringArray(string[] values)
        {
            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Length);
            for (int i = 0; i < values.Length; i++)
            {
                // Resolves to Write(string), so each element carries its own count and a null
                // element becomes -1.
                Write(values[i]);
            }
        }

        public void WriteStringArray(string[][] values)
        {
            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Length);
            for (int i = 0; i < values.Length; i++)
            {
                WriteStringArray(values[i]);
            }
        }

        public void WriteStringArray(string[][][] values)
        {
            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Length);
            for (int i = 0; i < values.Length; i++)
            {
                WriteStringArray(values[i]);
            }
        }

        public void WriteValuesArray<T>(T[] values) where T : struct
        {
            if (values == null)
            {
                Writer.Write(-1);
                return;
            }

            // A flat value array is one marshalled byte block, prefixed by its byte length rather
            // than its element count.
            var buffer = PlatformFacade.Marshall.StructsArrayToByteArray(values);
            Writer.Write(buffer.Length);
            Writer.Write(buffer, 0, buffer.Length);
        }

        public void WriteValuesArray<T>(T[][] values) where T : struct
        {
            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Length);
            for (int i = 0; i < values.Length; i++)
            {
                // The outer prefix is a row count, while each row written by the flat overload is
                // prefixed by its byte length instead.
                WriteValuesArray(values[i]);
            }
        }

        public void WriteValuesArray<T>(T[][][] values) where T : struct
        {
            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Length);
            for (int i = 0; i < values.Length; i++)
            {
                WriteValuesArray(values[i]);
            }
        }

        public void WriteRefList<T>(List<T> values) where T : class
        {

            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Count);
            for (int i = 0; i < values.Count; i++)
            {
                // Same per-element form as WriteRefArray, so a list and an array of references
                // produce identical bytes.
                WriteRef(values[i]);
            }
        }

        public void WriteStringList(List<string> values)
        {

            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Count);
            for (int i = 0; i < values.Count; i++)
            {
                Write(values[i]);
            }
        }

        public void WriteValuesList<T>(List<T> values) where T : struct
        {
            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Count);
            for (int i = 0; i < values.Count; i++)
            {
                // Unlike a flat value array, a list is written element by element through
                // WriteValue<T>, with an element count rather than a byte length, so int elements
                // come out raw.
                WriteValue(values[i]);
            }
        }

        public void WriteRefRefDictionary<TKey, TValue>(Dictionary<TKey, TValue> values)
            where TKey : class
            where TValue : class
        {
            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Count);
            // Pairs follow the dictionary's enumeration order, each as key then value.
            foreach (var val in values)
            {
                WriteRef(val.Key);
                WriteRef(val.Value);
            }
        }

        public void WriteStringRefDictionary<TValue>(Dictionary<string, TValue> values)
            where TValue : class
        {
            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Count);
            foreach (var val in values)
            {
                // Keys go through Write(string), so a string key costs a character count plus
                // BinaryWriter's own string encoding.
                Write(val.Key);
                WriteRef(val.Value);
            }
        }

        public void WriteRefStringDictionary<TKey>(Dictionary<TKey, string> values)
            where TKey : class
        {
            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Count);
            foreach (var val in values)
            {
                WriteRef(val.Key);
                Write(val.Value);
            }
        }

        public void WriteStringStringDictionary(Dictionary<string, string> values)
        {
            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Count);
            foreach (var val in values)
            {
                Write(val.Key);
                Write(val.Value);
            }

        }

        public void WriteValueStringDictionary<TKey>(Dictionary<TKey, string> values)
            where TKey : struct
        {
            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Count);
            foreach (var val in values)
            {
                // TKey is constrained to struct, so this binds to WriteValue<TKey> and primitive
                // keys are written raw.
                WriteValue(val.Key);
                Write(val.Value);
            }
        }

        public void WriteStringValueDictionary<TValue>(Dictionary<string, TValue> values)
            where TValue : struct
        {
            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Count);
            foreach (var val in values)
            {
                Write(val.Key);
                WriteValue(val.Value);
            }
        }

        public void WriteValueRefDictionary<TKey, TValue>(Dictionary<TKey, TValue> values)
            where TKey : struct
            where TValue : class
        {
            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Count);
            foreach (var val in values)
            {
                WriteValue(val.Key);
                WriteRef(val.Value);
            }
        }

        public void WriteRefValueDictionary<TKey, TValue>(Dictionary<TKey, TValue> values)
            where TKey : class
            where TValue : struct
        {
            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Count);
            foreach (var val in values)
            {
                WriteRef(val.Key);
                WriteValue(val.Value);
            }
        }

        public void WriteValueValueDictionary<TKey, TValue>(Dictionary<TKey, TValue> values)
            where TKey : struct
            where TValue : struct
        {
            if (values == null)
            {
                Writer.Write(-1);
                return;
            }
            Writer.Write(values.Count);
            foreach (var val in values)
            {
                WriteValue(val.Key);
                WriteValue(val.Value);
            }
        }

        public void Write(int value)
        {
            Writer.Write(value);
        }

        public void Write(uint value)
        {
            Writer.Write(value);
        }

        public void Write(long value)
        {
            Writer.Write(value);
        }

        public void Write(ulong value)
        {
            Writer.Write(value);
        }

        public void Write(float value)
        {
            Writer.Write(value);
        }

        public void Write(bool value)
        {
            Writer.Write(value);
        }

        public void Write(string value)
        {
            if (value == null)
            {
                // The same -1 marker that null containers use, so a reader can tell a null string
                // from an empty one, which writes 0.
                Writer.Write(-1);
                return;
            }
            // The character count is written, then BinaryWriter's own length-prefixed string, so
            // the length is stored twice; the reader must consume both.
            Writer.Write(value.Length);
            // BinaryWriter's prefix counts UTF-8 bytes, not characters, so the two lengths can
            // differ; "é" writes a character count of 1 but a byte length of 2.
            Writer.Write(value);
        }

        public void WriteUrl<T>(T value) where T : IPath
        {
            ulong index = Args.GetUrlIndex(value);
            // The index is always eight bytes, whatever its value.
            Writer.Write(index);
        }

        /// <summary>
        /// Strings are written inline. An object-typed field gets a type-name tag first, and value
        /// types under it are written inline. Any other reference is written as an id from Args.
        /// </summary>
        public void WriteRef<T>(T value) where T : class
        {

            // typeof(T) is the declared slot type, not the runtime type; for string slots a null
            // value becomes -1 through Write(string).
            if (typeof(T) == typeof(string))
            {
                Write(value as string);
                return;
            }

            Type newType;
            string newTypeString;
            // An object-typed slot needs the tag because its runtime type cannot be known from the
            // declared type alone.
            if (typeof(T) == typeof(object))
            {
                
                if (value == null)
                {
                    // An empty type name stands for null in an object-typed slot.
                    Writer.Write(string.Empty);
                    return;
                }
                newType = value.GetType();

                // The tag text comes from BranoniaSerializer.Instance.
                newTypeString = BranoniaSerializer.Instance.GetTypeName(newType);
               
                Writer.Write(newTypeString);
                if (newType.GetTypeInfo().IsValueType)
                {
                    if (newType.GetTypeInfo().IsEnum)
                    {
                        // Any underlying type is written as an Int32; a uint beyond the int range
                        // wraps to a negative int.
                        var tyoe =  Enum.GetUnderlyingType(newType);
                        // Byte, int and uint underlying types are then unboxed exactly; others,
                        // such as short or long, keep this truncated Convert result.
                        int val = unchecked((int)Convert.ToInt64(value));
                        if (tyoe == typeof (byte))
                        {
                            val = (byte)(object)value;
                        }
                        if (tyoe == typeof (int))
                        {
                            val = (int)(object)value;
                        }
                        if (tyoe == typeof (uint))
                        {
                            // For example a uint enum value of 4294967295 is written as -1.
                            val = unchecked((int)(uint)(object)value);
                        }
                        Write(val);
                        return;
                    }
                    // T is object here, which fails WriteValue<T>'s struct constraint, so
                    // WriteValue(object) is called and a boxed int gets a length prefix and
                    // marshalled bytes, not the raw form.
                    WriteValue(value);
                    return;
                }
            }
            // This catches strings stored in a slot of non-string type, such as object.
            if (value is string)
            {
                Write(value as string);
                return;
            }

            // Reference ids come from Args and are written as a ulong.
            ulong index = Args.GetRefId(value);
            Writer.Write(index);
        }

        public byte[] GetData()
        {
            // Copies every byte written to Data, regardless of its current position.
            return Data.ToArray();
        }

        public void Dispose()
        {
            // Data is already closed by Writer here; disposing a MemoryStream twice does not
            // throw.
            Writer.Dispose();
            Data.Dispose();
        }
    }
}
