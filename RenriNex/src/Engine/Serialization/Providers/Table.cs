/*
 * JSON shape of a stored context: Data holds metadata, root object id and tables, each Table names
 * its type and lists entries, and each TableEntry pairs an id with a map from member name to
 * value. JsonProperty fixes the lowercase key names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RenriNex.Engine.Serialization.Providers 
{
	public class Data {
		[JsonProperty("metadata")]
		public string[] Metadata { get; set; }
		[JsonProperty("rootObjectId")]
		public string RootObjectId { get; set; }
		[JsonProperty("tables")]
		public List<Table> Tables { get; set; }
	}

	public class Table {
		[JsonProperty("type")]
		public string TypeName { get; set; }
		[JsonProperty("items")]
		public List<TableEntry> Items { get; set; }
	}

	public class TableEntry {
		[JsonProperty("id")]
		public string Id { get; set; }
		[JsonProperty("properties")]
		public Dictionary<string, object> Properties { get; set; }
	}
}
