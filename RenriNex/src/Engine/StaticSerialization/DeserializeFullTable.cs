/*
 * Table that exposes deserialized objects from an in-memory list, together with their type, and
 * disposes the inherited reader and data members.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace RenriNex.Engine.StaticSerialization
{
	public class DeserializeFullTable : DeserializeTable
	{
		public List<object> Objects = new List<object>();

		public Type Type;
		public int Count;

		/// <summary>
		/// Counts the list itself, not the separate Count field; GetObject throws for indices
		/// outside the list.
		/// </summary>
		public override int GetObjectsCount() => Objects.Count;
		public override Type GetObjectsType() => Type;
		public override object GetObject(int i) => Objects[i];

		public override void Dispose()
		{
			BinaryReader.Dispose();
			Data.Dispose();
		}
	}
}
