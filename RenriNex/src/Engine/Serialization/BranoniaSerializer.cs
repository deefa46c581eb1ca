/*
 * Writes an object graph to a binary package and reads it back into new instances by reflection.
 * Serialize walks the graph once into a body held in memory, numbering each distinct reference
 * object and each type as it meets them, then writes the header tables followed by the body.
 * DeserializeContainer rebuilds the type and object tables first and creates every object empty,
 * so references in the body, including cycles and forward ones, resolve to existing instances.
 * Members travel by name, and link members are set only after all objects are read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Engine.Serialization.Boost.MembersCache;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.Engine.Serialization
{
	/// <summary>
	/// Reflection serializer for local saves and round-trip copies (".pkg"). Layout: magic,
	/// version, type names, then the object table (type index and array length per object), the
	/// root value and the body of each object. A value is a tag byte then: nothing (null), an
	/// object index, a string, a type index and the value inline (structs and enums), or the Id of
	/// a linked object, which is looked up on reading in this stream and then in the given
	/// objects source.
	/// </summary>
	public class BranoniaSerializer
	{
		/// <summary>
		/// A tag byte comes before every value, and ReadValue switches on the same numbers, so
		/// existing data depends on these values.
		/// </summary>
		private const byte NullTag = 0;
		private const byte ObjectTag = 1;
		private const byte StringTag = 2;
		private const byte ValueTag = 3;
		private const byte LinkTag = 4;

		private static readonly Lazy<BranoniaSerializer> _instance = new Lazy<BranoniaSerializer>(() => new BranoniaSerializer());
		/// <summary>
		/// Member lists per type, shared by all calls and threads, so every access takes its lock.
		/// </summary>
		private static readonly Dictionary<Type, TypeInfo> TypeInfos = new Dictionary<Type, TypeInfo>();

		public static BranoniaSerializer Instance
		{
			get { return _instance.Value; }
		}

		public IObjectsFactory Factory
		{
			get { return ObjectsFactory.Instance; }
		}

		public string GetTypeName(Type type)
		{
			return Factory.GetTypeName(type);
		}

		public Type GetTypeValue(string typeName)
		{
			return Factory.GetTypeValue(typeName);
		}

		/// <summary>
		/// Readable and writable properties that are not ignored, indexers, interfaces or
		/// delegates.
		/// </summary>
		public static PropertyInfo[] FiltProperties(PropertyInfo[] properties)
		{
			// Only properties the type cache allows pass, and only when their getter and setter
			// are public and the getter is not static.
			return properties.Where(p => BranoniaTypeCache.IsPropertySerializabe(p) && p.GetMethod.IsPublic && p.SetMethod.IsPublic && !p.GetMethod.IsStatic).ToArray();
		}

		public static FieldInfo[] FiltFields(FieldInfo[] fields)
		{
			// Readonly and const fields are left out because they cannot be set on reading.
			return fields.Where(f => BranoniaTypeCache.IsFieldSerializabe(f) && !f.IsInitOnly && !f.IsLiteral).ToArray();
		}

		private static TypeInfo GetTypeInfo(Type type)
		{
			lock (TypeInfos)
			{
				TypeInfo info;
				if (!TypeInfos.TryGetValue(type, out info))
				{
					info = new TypeInfo(FiltProperties(type.GetProperties(BindingFlags.Public | BindingFlags.Instance)),
						FiltFields(type.GetFields(BindingFlags.Public | BindingFlags.Instance)), type.GetTypeInfo().IsValueType);
					TypeInfos.Add(type, info);
				}
				return info;
			}
		}

		/// <summary>
		/// A BranoniaMemberAttribute name replaces the member name in the stream, so a member can
		/// be renamed in code while old data still matches.
		/// </summary>
		private static string GetMemberName(MemberInfo member)
		{
			var attribute = member.GetCustomAttribute<BranoniaMemberAttribute>();
			return attribute == null ? member.Name : attribute.Name;
		}

		#region Writing

		/// <summary>
		/// Types and Objects are numbered in discovery order. The object map uses reference
		/// identity, so one instance reached twice is written once, and two equal but distinct
		/// instances stay separate.
		/// </summary>
		private class WriteContext
		{
			public readonly List<TypeIndexer> Types = new List<TypeIndexer>();
			public readonly Dictionary<Type, TypeIndexer> TypeToIndexer = new Dictionary<Type, TypeIndexer>();
			public readonly List<ObjectIndexer> Objects = new List<ObjectIndexer>();
			public readonly Dictionary<object, ObjectIndexer> ObjectToIndexer = new Dictionary<object, ObjectIndexer>(ReferenceEqualityComparer.Instance);
		}

		/// <summary>
		/// With leaveOpen false the stream is closed after writing.
		/// </summary>
		public void Serialize(object value, Stream stream, bool leaveOpen)
		{
			var context = new WriteContext();
			// The body goes to memory first because the header's type and object tables are
			// complete only after the whole graph is walked.
			var body = new MemoryStream();
			using (var bodyWriter = new BinaryWriter(body))
			{
				WriteValue(context, bodyWriter, value, false);
				// Count is rechecked on each pass, because writing an object can append newly met
				// objects, which this loop then writes too. Every object body thus follows the
				// root in table order.
				for (int i = 0; i < context.Objects.Count; i++)
					WriteObject(context, bodyWriter, context.Objects[i]);
				bodyWriter.Flush();

				using (var writer = new BinaryWriter(stream, System.Text.Encoding.UTF8, leaveOpen))
				{
					writer.Write(StaticSerializer.BranoniaSerializerMagicWord);
					writer.Write((int)SerializerVersion.V10);
					writer.Write(context.Types.Count);
					foreach (var type in context.Types)
						writer.Write(GetTypeName(type.Type));
					writer.Write(context.Objects.Count);
					foreach (var indexer in context.Objects)
					{
						writer.Write((int)indexer.TypeIndex);
						var array = indexer.Value as Array;
						// Arrays record their length so that reading can create them before their
						// elements; other objects record -1.
						writer.Write(array == null ? -1 : array.Length);
					}
					var data = body.ToArray();
					writer.Write(data, 0, data.Length);
				}
			}
		}

		private static TypeIndexer GetTypeIndexer(WriteContext context, Type type)
		{
			TypeIndexer indexer;
			if (!context.TypeToIndexer.TryGetValue(type, out indexer))
			{
				indexer = new TypeIndexer(type, (ulong)context.Types.Count, GetTypeInfo(type));
				context.Types.Add(indexer);
				context.TypeToIndexer.Add(type, indexer);
			}
			return indexer;
		}

		/// <summary>
		/// Checks run in the order null, string, value type, link, object. Strings, structs, enums
		/// and primitives are written inline each time they occur and are never shared.
		/// </summary>
		private void WriteValue(WriteContext context, BinaryWriter writer, object value, bool link)
		{
			if (value == null)
			{
				writer.Write(NullTag);
				return;
			}
			var text = value as string;
			if (text != null)
			{
				writer.Write(StringTag);
				writer.Write(text);
				return;
			}
			var type = value.GetType();
			if (type.GetTypeInfo().IsValueType)
			{
				writer.Write(ValueTag);
				writer.Write((int)GetTypeIndexer(context, type).Index);
				WriteStruct(context, writer, value, type);
				return;
			}
			var id = value as IId;
			// A link is written only for a member marked as a link whose object has a non-null Id;
			// otherwise the object goes into the table like any other. The root and collection
			// items are passed with link false.
			if (link && id != null && id.Id != null)
			{
				writer.Write(LinkTag);
				writer.Write(id.Id);
				return;
			}
			// Multidimensional arrays are refused because the table keeps one length per array.
			if (type.IsArray && type.GetArrayRank() != 1)
				throw new NotSupportedException("multidimensional arrays are not serialized: " + type);
			ObjectIndexer indexer;
			if (!context.ObjectToIndexer.TryGetValue(value, out indexer))
			{
				indexer = new ObjectIndexer(value, (ulong)context.Objects.Count)
				{
					TypeIndex = GetTypeIndexer(context, type).Index,
					Id = id == null ? null : id.Id,
					Link = false
				};
				context.Objects.Add(indexer);
				context.ObjectToIndexer.Add(value, indexer);
			}
			writer.Write(ObjectTag);
			writer.Write((int)indexer.Index);
		}

		private void WriteStruct(WriteContext context, BinaryWriter writer, object value, Type type)
		{
			if (type.GetTypeInfo().IsEnum)
			{
				// Enums are written as Int64 whatever their underlying type. A ulong value is
				// reinterpreted bit for bit, so ulong.MaxValue is written as -1.
				var raw = StructsConverter.ConvertEnumToValue(value, Enum.GetUnderlyingType(type));
				writer.Write(raw is ulong ? unchecked((long)(ulong)raw) : Convert.ToInt64(raw));
				return;
			}
			switch (Type.GetTypeCode(type))
			{
				case TypeCode.Boolean: writer.Write((bool)value); return;
				case TypeCode.Char: writer.Write((char)value); return;
				case TypeCode.SByte: writer.Write((sbyte)value); return;
				case TypeCode.Byte: writer.Write((byte)value); return;
				case TypeCode.Int16: writer.Write((short)value); return;
				case TypeCode.UInt16: writer.Write((ushort)value); return;
				case TypeCode.Int32: writer.Write((int)value); return;
				case TypeCode.UInt32: writer.Write((uint)value); return;
				case TypeCode.Int64: writer.Write((long)value); return;
				case TypeCode.UInt64: writer.Write((ulong)value); return;
				case TypeCode.Single: writer.Write((float)value); return;
				case TypeCode.Double: writer.Write((double)value); return;
				case TypeCode.Decimal: writer.Write((decimal)value); return;
				// ToBinary keeps the Kind along with the ticks.
				case TypeCode.DateTime: writer.Write(((DateTime)value).ToBinary()); return;
			}
			// Other structs are written member by member, like objects.
			WriteMembers(context, writer, value, GetTypeInfo(type));
		}

		private void WriteObject(WriteContext context, BinaryWriter writer, ObjectIndexer indexer)
		{
			var start = writer.BaseStream.Position;
			var value = indexer.Value;
			var array = value as Array;
			if (array != null)
			{
				// Array elements carry no count, since the header length gives it.
				foreach (var item in array)
					WriteValue(context, writer, item, false);
			}
			else
			{
				var dictionary = value as IDictionary;
				var list = value as IList;
				// Dictionaries write their count and key-value pairs, lists write their count and
				// items, and both then write their public members like any object.
				if (dictionary != null)
				{
					writer.Write(dictionary.Count);
					foreach (DictionaryEntry entry in dictionary)
					{
						WriteValue(context, writer, entry.Key, false);
						WriteValue(context, writer, entry.Value, false);
					}
				}
				else if (list != null)
				{
					writer.Write(list.Count);
					foreach (var item in list)
						WriteValue(context, writer, item, false);
				}
				WriteMembers(context, writer, value, GetTypeInfo(value.GetType()));
			}
			// Size records the byte length of this object's body.
			indexer.Size = writer.BaseStream.Position - start;
		}

		private void WriteMembers(WriteContext context, BinaryWriter writer, object value, TypeInfo info)
		{
			// A member count comes first, then name-value pairs, so the reader can match by name
			// and skip names it does not know.
			writer.Write(info.Properties.Length + info.Fields.Length);
			foreach (var property in info.Properties)
			{
				writer.Write(GetMemberName(property));
				WriteValue(context, writer, property.GetValue(value), ReflectionHelper.IsLink(property));
			}
			foreach (var field in info.Fields)
			{
				writer.Write(GetMemberName(field));
				WriteValue(context, writer, field.GetValue(value), ReflectionHelper.IsLink(field));
			}
		}

		#endregion

		#region Reading

		/// <summary>
		/// A linked object that is set once every object of the stream exists.
		/// </summary>
		private class LinkValue
		{
			public string Id;
		}

		private class ReadContext
		{
			public BinaryReader Reader;
			public Type[] Types;
			public object[] Objects;
			public IObjectsSource Source;
			public readonly List<KeyValuePair<LinkValue, Action<object>>> Links = new List<KeyValuePair<LinkValue, Action<object>>>();
			/// <summary>
			/// Per-read cache of name-to-member maps for each type.
			/// </summary>
			public readonly Dictionary<Type, Dictionary<string, MemberInfo>> Members = new Dictionary<Type, Dictionary<string, MemberInfo>>();
		}

		public object Deserialize(Stream stream, bool generateNewIds = false, IObjectsSource source = null, bool leaveOpen = false)
		{
			return DeserializeContainer(stream, generateNewIds, source, leaveOpen).Result;
		}

		/// <summary>
		/// Links are resolved against this stream first, then source. With generateNewIds the
		/// objects read get fresh Guid ids. ObjectsSource maps the final ids to the objects read.
		/// </summary>
		public DeserializeContainer DeserializeContainer(Stream stream, bool generateNewIds, IObjectsSource source = null, bool leaveOpen = false)
		{
			using (var reader = new BinaryReader(stream, System.Text.Encoding.UTF8, leaveOpen))
			{
				if (reader.ReadUInt64() != StaticSerializer.BranoniaSerializerMagicWord)
					throw new InvalidDataException("not a Branonia package stream");
				// The format version is read past; nothing here depends on it.
				reader.ReadInt32();
				var context = new ReadContext { Reader = reader, Source = source };
				context.Types = new Type[reader.ReadInt32()];
				for (int i = 0; i < context.Types.Length; i++)
				{
					var typeName = reader.ReadString();
					// Type names are resolved through the factory, and an unknown name fails the
					// whole read.
					context.Types[i] = GetTypeValue(typeName);
					if (context.Types[i] == null)
						throw new InvalidDataException("unknown type in package stream: " + typeName);
				}
				context.Objects = new object[reader.ReadInt32()];
				for (int i = 0; i < context.Objects.Length; i++)
				{
					var type = context.Types[reader.ReadInt32()];
					var length = reader.ReadInt32();
					// Every object is created empty here, before any body is read, so each object
					// index met in a body already has its instance.
					context.Objects[i] = type.IsArray ? Array.CreateInstance(type.GetElementType(), length) : Factory.Instanciate(type);
				}
				// The root and then the bodies are read in table order, the same order Serialize
				// wrote them.
				var root = ReadValue(context);
				foreach (var value in context.Objects)
					ReadObject(context, value);

				var ids = new Dictionary<string, ObjectIndexer>();
				for (int i = 0; i < context.Objects.Length; i++)
				{
					var id = context.Objects[i] as IId;
					// When several objects share an Id, the first one in table order is the one
					// links find.
					if (id != null && id.Id != null && !ids.ContainsKey(id.Id))
						ids.Add(id.Id, new ObjectIndexer(context.Objects[i], (ulong)i) { Id = id.Id, Link = false });
				}
				foreach (var link in context.Links)
				{
					ObjectIndexer local;
					// A link with no match here or in source, or read with no source, is set to
					// null.
					link.Value(ids.TryGetValue(link.Key.Id, out local) ? local.Value : source == null ? null : source.GetValue(link.Key.Id));
				}
				// New ids are given after links are set, so links inside the stream keep pointing
				// at the same instances. Every IId object gets a new Guid, even one whose Id was
				// null, and the map is rebuilt with the new ids.
				if (generateNewIds)
				{
					ids.Clear();
					for (int i = 0; i < context.Objects.Length; i++)
					{
						var id = context.Objects[i] as IId;
						if (id == null)
							continue;
						id.Id = Guid.NewGuid().ToString();
						ids.Add(id.Id, new ObjectIndexer(context.Objects[i], (ulong)i) { Id = id.Id, Link = false });
					}
				}
				// A root read as a link value is returned as null.
				return new DeserializeContainer { Result = root is LinkValue ? null : root, ObjectsSource = new ObjectsSource(ids) };
			}
		}

		private object ReadValue(ReadContext context)
		{
			var reader = context.Reader;
			switch (reader.ReadByte())
			{
				case NullTag: return null;
				case ObjectTag: return context.Objects[reader.ReadInt32()];
				case StringTag: return reader.ReadString();
				case ValueTag: return ReadStruct(context, context.Types[reader.ReadInt32()]);
				case LinkTag: return new LinkValue { Id = reader.ReadString() };
			}
			// An unknown tag means the reader is out of step with the stream or the stream is
			// damaged.
			throw new InvalidDataException("package stream is damaged");
		}

		private object ReadStruct(ReadContext context, Type type)
		{
			var reader = context.Reader;
			if (type.GetTypeInfo().IsEnum)
				return Enum.ToObject(type, reader.ReadInt64());
			switch (Type.GetTypeCode(type))
			{
				case TypeCode.Boolean: return reader.ReadBoolean();
				case TypeCode.Char: return reader.ReadChar();
				case TypeCode.SByte: return reader.ReadSByte();
				case TypeCode.Byte: return reader.ReadByte();
				case TypeCode.Int16: return reader.ReadInt16();
				case TypeCode.UInt16: return reader.ReadUInt16();
				case TypeCode.Int32: return reader.ReadInt32();
				case TypeCode.UInt32: return reader.ReadUInt32();
				case TypeCode.Int64: return reader.ReadInt64();
				case TypeCode.UInt64: return reader.ReadUInt64();
				case TypeCode.Single: return reader.ReadSingle();
				case TypeCode.Double: return reader.ReadDouble();
				case TypeCode.Decimal: return reader.ReadDecimal();
				case TypeCode.DateTime: return DateTime.FromBinary(reader.ReadInt64());
			}
			// The struct is boxed before its members are set, so the setters change the box that
			// is returned.
			var value = Activator.CreateInstance(type);
			ReadMembers(context, value);
			return value;
		}

		private void ReadObject(ReadContext context, object value)
		{
			var reader = context.Reader;
			var array = value as Array;
			if (array != null)
			{
				for (int i = 0; i < array.Length; i++)
				{
					// The index is copied because a link setter runs after the loop, when the loop
					// variable has moved on.
					var index = i;
					SetOrLink(context, ReadValue(context), item => array.SetValue(ConvertValue(item, array.GetType().GetElementType()), index));
				}
				return;
			}
			var dictionary = value as IDictionary;
			var list = value as IList;
			if (dictionary != null)
			{
				// The collection is emptied first so that only the stored entries remain.
				dictionary.Clear();
				var count = reader.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					var key = ReadValue(context);
					var item = ReadValue(context);
					// Entries with a null or linked key are dropped. A linked value is stored as
					// null and is not resolved later, and a repeated key keeps its last value.
					if (key != null && !(key is LinkValue))
						dictionary[key] = item is LinkValue ? null : item;
				}
			}
			else if (list != null)
			{
				list.Clear();
				var count = reader.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					var item = ReadValue(context);
					// Linked list items become null in the same way.
					list.Add(item is LinkValue ? null : item);
				}
			}
			// Members follow the collection entries, matching the order WriteObject uses.
			ReadMembers(context, value);
		}

		private void ReadMembers(ReadContext context, object value)
		{
			var members = GetMembers(context, value.GetType());
			var count = context.Reader.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				// The name and value are read even for unknown members, so the reader stays
				// aligned with the stream.
				var name = context.Reader.ReadString();
				var item = ReadValue(context);
				MemberInfo member;
				if (!members.TryGetValue(name, out member))
					continue;
				var property = member as PropertyInfo;
				if (property != null)
					SetOrLink(context, item, v => property.SetValue(value, ConvertValue(v, property.PropertyType)));
				else
				{
					var field = (FieldInfo)member;
					SetOrLink(context, item, v => field.SetValue(value, ConvertValue(v, field.FieldType)));
				}
			}
		}

		private static void SetOrLink(ReadContext context, object item, Action<object> setter)
		{
			var link = item as LinkValue;
			if (link != null)
			{
				// The setter is kept with the link and called with the resolved object at the end
				// of DeserializeContainer.
				context.Links.Add(new KeyValuePair<LinkValue, Action<object>>(link, v => SafeSet(setter, v)));
				return;
			}
			SafeSet(setter, item);
		}

		/// <summary>
		/// A member whose type changed since the data was written keeps its current value.
		/// </summary>
		private static void SafeSet(Action<object> setter, object value)
		{
			// Only ArgumentException and InvalidCastException are swallowed; any other exception
			// from the setter or from ConvertValue still ends the read.
			try
			{
				setter(value);
			}
			catch (ArgumentException)
			{
			}
			catch (InvalidCastException)
			{
			}
		}

		private static object ConvertValue(object value, Type type)
		{
			// Example: an Int32 5 read for a long field becomes 5L through ChangeType, and an
			// Int32 read for an enum field becomes that enum value. Anything else that is not
			// assignable is passed through unchanged, and SafeSet swallows the setter's failure.
			if (value == null || type.IsInstanceOfType(value))
				return value;
			var typeInfo = type.GetTypeInfo();
			if (typeInfo.IsEnum && value.GetType().GetTypeInfo().IsPrimitive)
				return Enum.ToObject(type, value);
			if (value is System.IConvertible && (typeInfo.IsPrimitive || type == typeof(decimal)))
				return Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
			return value;
		}

		private static Dictionary<string, MemberInfo> GetMembers(ReadContext context, Type type)
		{
			Dictionary<string, MemberInfo> members;
			if (!context.Members.TryGetValue(type, out members))
			{
				members = new Dictionary<string, MemberInfo>();
				var info = GetTypeInfo(type);
				foreach (var property in info.Properties)
					members[GetMemberName(property)] = property;
				foreach (var field in info.Fields)
					members[GetMemberName(field)] = field;
				context.Members.Add(type, members);
			}
			return members;
		}

		#endregion
	}
}
