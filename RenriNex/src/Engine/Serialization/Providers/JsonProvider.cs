/*
 * Writes a ReinterpretContext as JSON and reads it back with Newtonsoft.Json. Serialize flattens
 * each SerializeTable into a Table of entries whose properties map member names to row values,
 * wrapped in a Data object with root id and metadata. Deserialize goes back only as far as tables
 * and raw rows: it resolves each type name through the objects factory, gets the type cache and
 * fills SerializeTable rows. Creating instances is left to BranoniaFastSerializer.Reinterpret.
 * Disposing the reader or writer closes the stream passed in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RenriNex.Engine.Serialization.Boost;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace RenriNex.Engine.Serialization.Providers 
{
	public class JsonProvider : ISerializationProvider {
		#region public
		/// <summary>
		/// Writes any object as indented JSON, using KeyValuePairConverter for KeyValuePair values.
		/// </summary>
		public static void SerializeJson(object value, Stream stream) {
			var des = JsonConvert.SerializeObject(value, Formatting.Indented, new KeyValuePairConverter());
			using (var writer = new StreamWriter(stream)) {
				writer.Write(des);
			}
		}

		/// <summary>
		/// Reads the whole stream into one string before parsing.
		/// </summary>
		public static T DeserializeJson<T>(Stream stream) {
			string store;
			using (var reader = new StreamReader(stream)) {
				store = reader.ReadToEnd();
			}

			if (store == null) return default(T);
			return JsonConvert.DeserializeObject<T>(store);
		}
		#endregion

		#region implementation
		/// <summary>
		/// Property names come from SerializationMembers by position, so Rows must line up with
		/// that list. Example: Rows [5, "a"] with members X and Y becomes {"X": 5, "Y": "a"}.
		/// </summary>
		public void Serialize(ReinterpretContext context, Stream stream) {
			var tableList = new List<Table>();
			foreach (var t in context.Tables) {
				// Type names come from the factory so Deserialize can map them back with
				// GetTypeValue.
				var typeName = BranoniaFastSerializer.Instance.Factory.GetTypeName(t.Value.TypeCache.Type);
				var table = new Table { Items = new List<TableEntry>(), TypeName = typeName };
				foreach (var o in t.Value.Objects) {
					var entry = new TableEntry { Id = o.Key, Properties = new Dictionary<string, object>() };
					for (var v = 0; v < o.Rows.Length; v++) {
						var name = t.Value.TypeCache.SerializationMembers[v].Name;
						var val = o.Rows[v];
						// Dictionary.Add throws if two members share a name.
						entry.Properties.Add(name, val);
					}
					table.Items.Add(entry);
				}
				tableList.Add(table);
			}
			var data = new Data {
				RootObjectId = context.RootId,
				Tables = tableList,
				Metadata = context.Medadata
			};
			var json = JsonConvert.SerializeObject(data, Formatting.Indented, new KeyValuePairConverter());
			using (var writer = new StreamWriter(stream)) {
				writer.Write(json);
			}
		}

		/// <summary>
		/// Column names are taken from the first entry of each table only. Later entries are read
		/// by position in their own property order and are not matched to Columns by name.
		/// </summary>
		public void Deserialize(ReinterpretContext context, Stream stream) {
			string json;
			using (var reader = new StreamReader(stream)) {
				json = reader.ReadToEnd();
			}
			if (json == null) return;
			var data = JsonConvert.DeserializeObject<Data>(json);
			context.Medadata = data.Metadata;
			context.RootId = data.RootObjectId;
			// Tables with the same type name resolve to the same type cache, so AddTable returns
			// the existing table and their entries are appended to it.
			foreach (var table in data.Tables) {
				var type = BranoniaFastSerializer.Instance.Factory.GetTypeValue(table.TypeName);
				var typeCache = BranoniaFastSerializer.Instance.GetTypeCache(context, type);
				var serTable = context.AddTable(typeCache);
				for (var i = 0; i < table.Items.Count; i++) {
					var row = table.Items[i];
					var c = 0;
					if (serTable.Columns == null) {
						serTable.Columns = new string[row.Properties.Count];
						foreach (var p in row.Properties) {
							serTable.Columns[c] = p.Key;
							c++;
						}
					}
					// The Rows length follows the entry's own property count, not the type's
					// member count.
					var serObject = new SerializeObject { Rows = new object[row.Properties.Count], Key = row.Id };
					c = 0;
					foreach (var p in row.Properties) {
						var value = p.Value;
						// Only values that arrive as JToken are decoded; any other value is stored
						// unchanged.
						if (value is JToken) {
							value = DecodeJValue(value as JToken);
						}
						serObject.Rows[c] = value;
						c++;
					}
					serTable.Objects.Add(serObject);
				}
			}
		}

		/// <summary>
		/// Integer tokens become long and Float tokens double; MemberCache.Reinterpret narrows them
		/// to the member type.
		/// </summary>
		public object DecodeJValue(JToken jToken) {
			// Array elements are converted by ToObject, not decoded recursively here, and nested
			// objects become Dictionary<object, object>.
			switch (jToken.Type) {
				case JTokenType.Integer:
					return jToken.ToObject<long>();
				case JTokenType.Float:
					return jToken.ToObject<double>();
				case JTokenType.Array:
					return jToken.ToObject<object[]>();
				case JTokenType.Boolean:
					return jToken.ToObject<bool>();
				case JTokenType.Date:
					return jToken.ToObject<DateTime>();
				case JTokenType.Object:
					return jToken.ToObject<Dictionary<object, object>>();
				case JTokenType.String:
					return jToken.ToObject<string>();
				case JTokenType.TimeSpan:
					return jToken.ToObject<TimeSpan>();
				case JTokenType.Uri:
					return jToken.ToObject<Uri>();
				// Token kinds with no row-value meaning throw NotSupportedException. None,
				// Undefined and any other kind, including Null, decode to null.
				case JTokenType.Constructor:
				case JTokenType.Property:
				case JTokenType.Comment:
				case JTokenType.Raw:
				case JTokenType.Bytes:
					throw new NotSupportedException();
				case JTokenType.None:
				case JTokenType.Undefined:
					return null;
				default:
					return null;
			}
		}

		/// <summary>
		/// Decodes each element through DecodeJValue into an object array of the same length; an
		/// empty array gives an empty array.
		/// </summary>
		public object DecodeJArray(JArray jArray) {
			var rows = new object[jArray.Count];
			var i = 0;
			foreach (var r in jArray) {
				rows[i] = DecodeJValue(r);
				i++;
			}
			return rows;
		}
		#endregion
	}
}
