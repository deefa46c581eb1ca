/*
 * Clones object graphs and converts them to per-type tables for JSON storage and back.
 * BranoniaFastSerializer is a lazily created singleton that keeps one BranoniaTypeCache per Type
 * and hands each call to that cache's Cloner or member methods. Interpret walks a value into a
 * ReinterpretContext, whose Tables map each type cache to a SerializeTable of keyed rows, and
 * JsonSerialize writes those tables through JsonProvider. Reading runs the other way: the provider
 * fills the tables, then Reinterpret creates every instance before filling any member. Each clone
 * call clears the single shared CloneContext first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Boost.MembersCache;
using RenriNex.Engine.Serialization.Providers;
using RenriNex.Mathematics;
using Newtonsoft.Json.Linq;
using TypeInfo = System.Reflection.TypeInfo;

namespace RenriNex.Engine.Serialization.Boost 
{
	public class BranoniaFastSerializer {
		/// <summary>
		/// Grows for the life of the instance: each distinct type gets one cache, built on first
		/// request and never removed.
		/// </summary>
		public readonly Dictionary<Type, BranoniaTypeCache> TypesCache = new Dictionary<Type, BranoniaTypeCache>();
		/// <summary>
		/// Reused by every clone call on this instance; CloneMembers and Clone clear it first, so
		/// nothing carries over from an earlier clone.
		/// </summary>
		public CloneContext Context = new CloneContext();
		public IObjectsFactory Factory {
			get { return ObjectsFactory.Instance; }
		}

		public static BranoniaFastSerializer Instance {
			get { return _instatnce.Value; }
		}

		private static readonly Lazy<BranoniaFastSerializer> _instatnce = new Lazy<BranoniaFastSerializer>(() => new BranoniaFastSerializer());

		/// <summary>
		/// Decoders for strings that encode vectors and colors; each reports through its bool
		/// result whether it recognised the string.
		/// </summary>
		public List<StringDecoder> StringDecoders = new List<StringDecoder>
		{
			new VectorStringDecoder(),
			new ColorDecoder()
		}; 

		/// <summary>
		/// Looks up or builds the cache for a type and records it once in the given context's Types
		/// list, so the context knows which types a run touched. A null context skips the
		/// recording.
		/// </summary>
		public BranoniaTypeCache GetTypeCache(ITypesCacheContainer context, Type type) {
			BranoniaTypeCache result;
			TypesCache.TryGetValue(type, out result);
			if (result == null) {
				TypesCache.Add(type, result = new BranoniaTypeCache(type, Factory.GetTypeName(type)));
			}
			// Contains is a linear scan of the list and keeps each cache listed once per context.
			if (context != null && !context.Types.Contains(result)) context.Types.Add(result);
			return result;
		}
		/// <summary>
		/// Copies members from source onto an already created target through the source type's
		/// cache. A null source still resets the context before returning.
		/// </summary>
		public void CloneMembers(object source, object target, CloneParameters parameters) {
			Context.Clear();
			Context.Parameters = parameters;
			if (source == null) return;
			var type = source.GetType();
			GetTypeCache(Context, type).CloneMembers(Context, source, target);
		}
		public object Instanciate(object source) {
			var type = source.GetType();
			return Factory.Instanciate(type);
		}
		public object Clone(object source, CloneParameters parameters) {
			// Reference comparison: only the shared NewDublicate instance goes to
			// StaticSerialization, and any other parameters object takes the context path below.
			if (CloneParameters.NewDublicate == parameters) {
				var args = new StaticSerialization.CloneArgs();
				return args.ExecuteCloning(source);
			}
			Context.Clear();
			Context.Parameters = parameters;
			var result = Clone(Context, source);
			// After cloning, every object recorded in Context.Objects gets a fresh GUID string as
			// its Id. With Dublicate or MembersOnly, GenerateNewIds is false and the ids are kept.
			if (parameters.GenerateNewIds) {
				foreach (var pair in Context.Objects) {
					pair.Value.Id = Guid.NewGuid().ToString();
				}
			}
			return result;
		}
		/// <summary>
		/// Dispatches on the runtime type of source, not a declared type, so a derived instance
		/// uses its own cache.
		/// </summary>
		public object Clone(CloneContext context, object source) {
			if (source == null)
				return null;
			var type = source.GetType();
			return GetTypeCache(context, type).Cloner.CreateClone(context, source);
		}
		/// <summary>
		/// Builds a fresh context for value. Exceptions are keyed by Id, so two exceptions with the
		/// same Id make Dictionary.Add throw. RootId is the string returned for the root, or null
		/// when that result is not a string.
		/// </summary>
		public ReinterpretContext Interpret(object value, IEnumerable<IId> exceptions, IEnumerable<ReinterpretContext> parentContexts) {
			var context = new ReinterpretContext();
			foreach (var o in exceptions) {
				context.Exceptions.Add(o.Id, o);
			}
			context.ParentContexts.AddRange(parentContexts);
			context.Parameters = CloneParameters.Default;
			context.RootId = Interpret(context, value) as string;
			return context;
		}

		public object Interpret(ReinterpretContext context, object value){
			if (value == null) return null;
			var type = value.GetType();
			return GetTypeCache(context, type).Cloner.DoInterpret(context, value);
		}

		/// <summary>
		/// Uses the declared type passed in rather than the runtime type of value; the conversion
		/// itself is left to MemberCache.Reinterpret.
		/// </summary>
		public object Reinterpret(ReinterpretContext context, Type type, object value) {
			var cache = GetTypeCache(context, type);
			return MemberCache.Reinterpret(context, cache, value);
		}

		/// <summary>
		/// Runs two passes over the tables. The first creates an empty instance per row through
		/// Activator (a parameterless constructor is needed) and registers it by key and by object.
		/// The second fills members, so a reference to a row in a later table already resolves.
		/// Tables without a type cache are skipped, a key repeated across tables makes
		/// GlobalObjectsMap.Add throw, and an absent rootKey returns null.
		/// </summary>
		public SerializeObject Reinterpret(ReinterpretContext context, string rootKey) {
			foreach (var serTable in context.Tables) {
				var typeCache = serTable.Value.TypeCache;
				if (typeCache == null) continue;
				foreach (var serObject in serTable.Value.Objects) {
					serObject.Value = Activator.CreateInstance(typeCache.Type);
					serTable.Value.ObjectToValue.Add(serObject.Value, serObject);
					serTable.Value.KeyToValue.Add(serObject.Key, serObject);
					context.GlobalObjectsMap.Add(serObject.Key, serObject);
				}
			}
			foreach (var serTable in context.Tables) {
				var typeCache = serTable.Value.TypeCache;
				if (typeCache == null) continue;
				// Each table's reinterpret map is built before any of its rows are filled.
				typeCache.CreateReinterpretMap(serTable.Value);
				foreach (var serObject in serTable.Value.Objects) {
					typeCache.ReinterpretMemebers(context, serObject.Value, serObject);
				}
			}
			return !context.GlobalObjectsMap.ContainsKey(rootKey) ? null : context.GlobalObjectsMap[rootKey];
		}

		/// <summary>
		/// Metadata is attached after Interpret and before the provider writes, and the same
		/// context is returned to the caller.
		/// </summary>
		public ReinterpretContext JsonSerialize(object value, IEnumerable<ReinterpretContext> parentContexts, IEnumerable<IId> exceptions, string[] metadata, Stream stream) {
			var context = Interpret(value, exceptions, parentContexts);
			context.Medadata = metadata;
			var provider = new JsonProvider();
			provider.Serialize(context, stream);
			return context;
		}
	}
	/// <summary>
	/// State of one interpret or reinterpret run: tables per type cache, objects excluded by id,
	/// and the key-to-row map used while rebuilding.
	/// </summary>
	public class ReinterpretContext : TypesCacheContainer {
		public List<ReinterpretContext> ParentContexts = new List<ReinterpretContext>();
		public Dictionary<string, IId> Exceptions = new Dictionary<string, IId>();
		public Dictionary<BranoniaTypeCache, SerializeTable> Tables = new Dictionary<BranoniaTypeCache, SerializeTable>();
		public string[] Medadata;
		public CloneParameters Parameters = CloneParameters.Default;
		public string RootId;
		public Dictionary<string, SerializeObject> GlobalObjectsMap = new Dictionary<string, SerializeObject>();

		/// <summary>
		/// A table for a type cache not yet present is taken over as the same instance, not copied.
		/// For a shared type, rows whose Value is not yet present are added through
		/// SerializeTable.Add, which throws if their key is already used by another object.
		/// </summary>
		public void Eat(ReinterpretContext context) {
			foreach (var serTable in context.Tables) {
				if (!Tables.ContainsKey(serTable.Key)) {
					Tables.Add(serTable.Key, serTable.Value);
					continue;
				}
				var ownSerTable = Tables[serTable.Key];
				foreach (var serObject in serTable.Value.Objects) {
					if (!ownSerTable.ExistsObject(serObject.Value)) ownSerTable.Add(serObject.Value, serObject);
				}
			}
		}

		public SerializeTable GetExistingTable(BranoniaTypeCache typeCache) {
			return Tables.ContainsKey(typeCache) ? Tables[typeCache] : null;
		}

		public SerializeTable AddTable(BranoniaTypeCache typeCache) {
			if (!Tables.ContainsKey(typeCache)) Tables.Add(typeCache, new SerializeTable(typeCache));
			return Tables[typeCache];
		}

		/// <summary>
		/// Resets tables, the type list and parameters, but keeps ParentContexts, Exceptions,
		/// GlobalObjectsMap, RootId and metadata.
		/// </summary>
		public void Clear() {
			Tables.Clear();
			Types.Clear();
			Parameters = CloneParameters.Default;
		}
	}

	/// <summary>
	/// One row: Key is its id, Value the live object, and Rows the member values, written in the
	/// order of the type cache's SerializationMembers.
	/// </summary>
	public class SerializeObject {
		public string Key;
		public object Value;
		public object[] Rows;
	}

	/// <summary>
	/// All rows of one type, indexed by key, by object and in insertion order.
	/// JsonProvider.Deserialize fills only Objects and Columns; Reinterpret fills the two maps once
	/// instances exist.
	/// </summary>
	public class SerializeTable {
		public BranoniaTypeCache TypeCache;
		public Dictionary<string, SerializeObject> KeyToValue = new Dictionary<string, SerializeObject>();
		public Dictionary<object, SerializeObject> ObjectToValue = new Dictionary<object, SerializeObject>();
		public List<SerializeObject> Objects = new List<SerializeObject>();
		public string[] Columns;
		public SerializeTable(BranoniaTypeCache typeCache) {
			TypeCache = typeCache;
		}

		public bool ExistsObject(object value) {
			return ObjectToValue.ContainsKey(value);
		}

		public SerializeObject GetObject(object value) {
			return ObjectToValue.ContainsKey(value) ? ObjectToValue[value] : null;
		}

		/// <summary>
		/// Returns the existing row for a value already in the table, otherwise makes one with a
		/// slot per serialization member. An IId keeps its own Id as key, and any other object gets
		/// a new GUID. Example: a type with 3 serialization members gets Rows of length 3.
		/// </summary>
		public SerializeObject AddObject(object value) {
			if (ObjectToValue.ContainsKey(value)) return ObjectToValue[value];
			var obj = new SerializeObject { Rows = new object[TypeCache.SerializationMembers.Count] };
			var id = value as IId;
			obj.Key = id != null ? id.Id : Guid.NewGuid().ToString();
			Add(value, obj);
			return obj;
		}

		/// <summary>
		/// Adds an entry under its key and the object it stands for.
		/// </summary>
		public void Add(object value, SerializeObject obj) {
			ObjectToValue.Add(value, obj);
			KeyToValue.Add(obj.Key, obj);
			Objects.Add(obj);
		}
	}
}
