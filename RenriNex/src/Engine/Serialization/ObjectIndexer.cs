/*
 * Record for one object during indexing: its value, index, type index, id, path and size, with
 * Link defaulting to true.
 */
using System;
using System.Linq;
using System.Reflection;

namespace RenriNex.Engine.Serialization
{
	public class ObjectIndexer
	{
		public object Value;
		public UInt64 Index;
		public UInt64 TypeIndex;
		public string Id;
		public string Path;
		public Int64 Size;
		public bool Link = true;

		public ObjectIndexer(object value, UInt64 index)
		{
			Value = value;
			Index = index;
		}

		public override string ToString()
		{
			if (Value == null) return "null";

			// Uses a runtime property named Name when one exists, otherwise falls back to the
			// value's own ToString.
			var p = Value.GetType().GetRuntimeProperties().FirstOrDefault(s => s.Name == "Name");
			if (p == null) return Value.ToString();

			return p.GetValue(Value).ToString();
		}
	}
}
