/*
 * Reads values back from a binary stream, turning length-prefixed collections, primitives, strings
 * and object references into runtime objects. Nearly every collection reader has the same shape:
 * an Int32 count, where a negative count means null, followed by that many elements read through
 * ReadRef, ReadValue or ReadString. Nested arrays are read by calling the one-level readers.
 * References arrive as a UInt64 id that is either decoded as a url or looked up in Table.Args.
 * Each read consumes bytes in sequence, so calls must follow the order the data was written in.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using RenriNex.Engine.Serialization;
using RenriNex.Mathematics;
using static RenriNex.Platform.PlatformFacade;
using RenriNex.Utilities;

namespace RenriNex.Engine.StaticSerialization
{
	public class SerializeRuntimeReader : SerializeReader
	{
		/// <summary>
		/// Source of every read. It is not created here, so it must be assigned before the first
		/// call, and its position advances with each read.
		/// </summary>
		public BinaryReader Reader;

		/// <summary>
		/// Reads the same form as any reference. The id check in ReadRef decides whether the value
		/// is decoded as a url.
		/// </summary>
		public override T ReadUrl<T>()
		{
			return ReadRef<T>();
		}
		/// <summary>
		/// Strings are read inline. For T of object, a type name comes first and an empty name
		/// yields default. Enums, other value types and strings named this way are read inline
		/// after the name. Any other type name falls through to the id read below.
		/// </summary>
		public override T ReadRef<T>()
		{
			if(typeof(T) == typeof(string))
			{
				return (T)((object)ReadString());
			}
			if (typeof(T) == typeof(object))
			{
				// For example, a boxed enum under object is stored as its type name and then an
				// Int32, and comes back boxed as that enum.
				string typeName = this.Reader.ReadString();
				if (string.IsNullOrEmpty(typeName))
				{
					return default(T);
				}
				else
				{
					System.Type t = BranoniaSerializer.Instance.GetTypeValue(typeName);
					if (t.GetTypeInfo().IsValueType)
					{
						if (t.GetTypeInfo().IsEnum)
						{
							return (T)System.Enum.ToObject(t, (object)this.Reader.ReadInt32());
						}
						else
						{
							// Non-enum structs use the length-prefixed byte form read by
							// ReadValue(Type).
							return (T) this.ReadValue(t);
						}
					}
					else if (t == typeof(string))
					{
						return (T)((object)ReadString());
					}
				}
			}
			// Ids at or above StringsMask go to DecodeUrl; an id equal to StringsMask already
			// takes that path. Smaller ids index the object table.
			ulong id = Reader.ReadUInt64();
			if (id >= StaticSerializer.StringsMask)
			{
				return this.DecodeUrl<T>(id);
			}
			// The as-cast returns null when the stored object is not a T.
			return Table.Args.GetObjectById(id) as T;
		}
		/// <summary>
		/// Reads an Int32 byte length, then that many bytes, and converts them to a struct of the
		/// given type.
		/// </summary>
		public object ReadValue(System.Type type)
		{
			int length = Reader.ReadInt32();
			byte[] bytes = Reader.ReadBytes(length);
			return Marshall.BytesToStruct(bytes, type);
		}
		/// <summary>
		/// Primitives are read at their native BinaryReader width, with no prefix. Types not listed
		/// fall back to the length-prefixed bytes of ReadValue(Type).
		/// </summary>
		public override T ReadValue<T>()
		{
			if (typeof(T) == typeof(int))
			{
				return (T)((object)Reader.ReadInt32());
			}
			else if (typeof(T) == typeof(uint))
			{
				return (T)((object)Reader.ReadUInt32());
			}
			else if (typeof(T) == typeof(long))
			{
				return (T)((object)Reader.ReadInt64());
			}
			else if (typeof(T) == typeof(ulong))
			{
				return (T)((object)Reader.ReadUInt64());
			}
			else if (typeof(T) == typeof(float))
			{
				return (T)((object)Reader.ReadSingle());
			}
			else if (typeof(T) == typeof(bool))
			{
				return (T)((object)Reader.ReadBoolean());
			}
			else if (typeof(T).GetTypeInfo().IsEnum)
			{
				// The writer stores enums as a raw Int32.
				return (T)System.Enum.ToObject(typeof(T), Reader.ReadInt32());
			}
			else if (typeof(T) == typeof(Vector))
			{
				// The Int32 prefix is consumed but not checked. The three components follow as
				// floats.
				int size = Reader.ReadInt32();
				float value0 = Reader.ReadSingle();
				float value1 = Reader.ReadSingle();
				float value2 = Reader.ReadSingle();
                return (T) ((object) new Vector(value0, value1, value2));
			}
			return (T) this.ReadValue(typeof(T));
		}
		/// <summary>
		/// The Int32 only marks null: -1 gives null. Otherwise BinaryReader.ReadString reads its
		/// own length-prefixed text.
		/// </summary>
		public override string ReadString()
		{
			int length = Reader.ReadInt32();
			if(length < 0)
			{
				return null;
			}
			return Reader.ReadString();
		}
		public override List<T> ReadRefList<T>()
		{
			// A count of 0 gives an empty list, not null.
			int length = Reader.ReadInt32();
			if(length < 0)
			{
				return null;
			}
			List<T> list = new List<T>(length);
			for(int i = 0; i < length; i++)
			{
				list.Add(ReadRef<T>());
			}
			return list;
		}
		public override Dictionary<TKey, TValue> ReadRefRefDictionary<TKey, TValue>()
		{
			int length = this.Reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}
			// Dictionary.Add throws on a duplicate key here, unlike ReadValueValueDictionary,
			// which logs and keeps going.
			Dictionary<TKey, TValue> dictionary = new Dictionary<TKey, TValue>();
			for (int i = 0; i < length; i++)
			{
				TKey key = this.ReadRef<TKey>();
				TValue value = this.ReadRef<TValue>();
				dictionary.Add(key, value);
			}
			return dictionary;
		}
		public override Dictionary<TKey, TValue> ReadValueRefDictionary<TKey, TValue>()
		{
			int length = this.Reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}
			Dictionary<TKey, TValue> dictionary = new Dictionary<TKey, TValue>();
			for (int i = 0; i < length; i++)
			{
				TKey key = this.ReadValue<TKey>();
				TValue value = this.ReadRef<TValue>();
				dictionary.Add(key, value);
			}
			return dictionary;
		}
		public override Dictionary<TKey, TValue> ReadRefValueDictionary<TKey, TValue>()
		{
			int length = this.Reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}
			Dictionary<TKey, TValue> dictionary = new Dictionary<TKey, TValue>();
			for (int i = 0; i < length; i++)
			{
				TKey key = this.ReadRef<TKey>();
				TValue value = this.ReadValue<TValue>();
				dictionary.Add(key, value);
			}
			return dictionary;
		}
		public override Dictionary<TKey, TValue> ReadValueValueDictionary<TKey, TValue>()
		{
			int length = this.Reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}
			Dictionary<TKey, TValue> dictionary = new Dictionary<TKey, TValue>();
			for (int i = 0; i < length; i++)
			{
				TKey key = this.ReadValue<TKey>();
				TValue value = this.ReadValue<TValue>();
				// On a duplicate the first value is kept and the later one is logged and dropped.
				// Both the key and the value have already been read, so the stream stays in step.
				if (!dictionary.ContainsKey(key))
				{
					dictionary.Add(key, value);
				}
				else
				{
					Log.Instance.Error(string.Format("deserialize error key {0} exist in dictionary", key));
				}
			}
			return dictionary;
		}
		public override Dictionary<string, string> ReadStringStringDictionary()
		{
			int length = this.Reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			for (int i = 0; i < length; i++)
			{
				// A null key from ReadString would make Add throw ArgumentNullException.
				string key = this.ReadString();
				string value = this.ReadString();
				dictionary.Add(key, value);
			}
			return dictionary;
		}
		public override Dictionary<string, T> ReadStringRefDictionary<T>()
		{
			int length = this.Reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}
			Dictionary<string, T> dictionary = new Dictionary<string, T>();
			for (int i = 0; i < length; i++)
			{
				string key = this.ReadString();
				T value = this.ReadRef<T>();
				dictionary.Add(key, value);
			}
			return dictionary;
		}
		public override Dictionary<T, string> ReadRefStringDictionary<T>()
		{
			int length = this.Reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}
			Dictionary<T, string> dictionary = new Dictionary<T, string>();
			for (int i = 0; i < length; i++)
			{
				T key = this.ReadRef<T>();
				string value = this.ReadString();
				dictionary.Add(key, value);
			}
			return dictionary;
		}
		public override Dictionary<string, T> ReadStringValueDictionary<T>()
		{
			int length = this.Reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}
			Dictionary<string, T> dictionary = new Dictionary<string, T>();
			for (int i = 0; i < length; i++)
			{
				string key = this.ReadString();
				T value = this.ReadValue<T>();
				dictionary.Add(key, value);
			}
			return dictionary;
		}
		public override Dictionary<T, string> ReadValueStringDictionary<T>()
		{
			int length = this.Reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}
			Dictionary<T, string> dictionary = new Dictionary<T, string>();
			for (int i = 0; i < length; i++)
			{
				T key = this.ReadValue<T>();
				string value = this.ReadString();
				dictionary.Add(key, value);
			}
			return dictionary;
		}
		public override string[] ReadStringArray1()
		{
			int length = this.Reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}
			string[] result = new string[length];
			for (int i = 0; i < length; i++)
			{
				result[i] = this.ReadString();
			}
			return result;
		}
		public override string[][] ReadStringArray2()
		{
			int length = this.Reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}
			// Each row carries its own count through ReadStringArray1, so rows can differ in
			// length or be null.
			string[][] array = new string[length][];
			for (int i = 0; i < length; i++)
			{
				array[i] = this.ReadStringArray1();
			}
			return array;
		}
		public override string[][][] ReadStringArray3()
		{
			int length = this.Reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}
			string[][][] array = new string[length][][];
			for (int i = 0; i < length; i++)
			{
				array[i] = this.ReadStringArray2();
			}
			return array;
		}
		public override T[] ReadRefArray1<T>()
		{
			int length = this.Reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}
			// Elements resolve one by one through ReadRef, so an array may mix url-decoded and
			// table-resolved items.
			T[] array = new T[length];
			for (int i = 0; i < length; i++)
			{
				array[i] = this.ReadRef<T>();
			}
			return array;
		}
		public override T[][] ReadRefArray2<T>()
		{
			int length = this.Reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}
			// Jagged: each inner array has its own count prefix and may be null.
			T[][] array = new T[length][];
			for (int i = 0; i < length; i++)
			{
				array[i] = this.ReadRefArray1<T>();
			}
			return array;
		}
		public override T[][][] ReadRefArray3<T>()
		{
			int length = this.Reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}
			// Same pattern one level deeper, delegating each slice to ReadRefArray2.
			T[][][] array = new T[length][][];
			for (int i = 0; i < length; i++)
			{
				array[i] = this.ReadRefArray2<T>();
			}
			return array;
		}
		public override T[] ReadValuesArray1<T>()
		{
			int length = this.Reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}
			// Here the Int32 is the number of bytes to read, not an element count. It is also
			// passed as the second argument to ByteArrayToStructsArray.
			byte[] bytes = this.Reader.ReadBytes(length);
			return Marshall.ByteArrayToStructsArray<T>(bytes, length);
		}
		public override T[][] ReadValuesArray2<T>()
		{
			int length = this.Reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}
			T[][] array = new T[length][];
			for (int i = 0; i < length; i++)
			{
				// Each row has its own byte-count prefix read by ReadValuesArray1.
				array[i] = this.ReadValuesArray1<T>();
			}
			return array;
		}
		public override T[][][] ReadValuesArray3<T>()
		{
			int length = this.Reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}
			T[][][] array = new T[length][][];
			for (int i = 0; i < length; i++)
			{
				// Each slice is a full ReadValuesArray2 block with its own count.
				array[i] = this.ReadValuesArray2<T>();
			}
			return array;
		}
		public override List<T> ReadValuesList<T>()
		{
			int length = this.Reader.ReadInt32();
			if (length < 0)
			{
				return null;
			}
			// Vector elements are stored as an Int32 size plus raw bytes converted by
			// BytesToStruct. This differs from ReadValue<Vector>, which reads three floats after
			// its prefix.
			if (typeof(T) == typeof(RenriNex.Mathematics.Vector))
			{
				List<Vector> list = new List<Vector>(length);
				for (int i = 0; i < length; i++)
				{
					int size = this.Reader.ReadInt32();
					byte[] bytes = this.Reader.ReadBytes(size);
					Vector vec = (Vector)Marshall.BytesToStruct(bytes, typeof(Vector));
					list.Add(vec);
				}
				// The cast goes through object because List<Vector> is not statically a List<T>.
				// When T is Vector the as-cast succeeds.
				return (object)list as List<T>;
			}
			List<T> values = new List<T>(length);
			for (int j = 0; j < length; j++)
			{
				// Every other element type goes through ReadValue<T>, so primitives carry no
				// per-element prefix.
				T t = this.ReadValue<T>();
				values.Add(t);
			}
			return values;
		}
		public override List<string> ReadStringList()
		{
			int length = Reader.ReadInt32();
			if(length < 0)
			{
				return null;
			}
			// Individual entries may be null when their ReadString marker is negative.
			List<string> v = new List<string>(length);
			for(int i = 0; i < length; i++)
			{
				v.Add(ReadString());
			}
			return v;
		}
	}
}
