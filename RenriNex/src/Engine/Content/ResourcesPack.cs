/*
 * Keeps named byte blobs in memory and moves them to and from a stream in one binary layout: an
 * entry count, then for each entry a length-prefixed name, a byte length and the raw bytes.
 * LoadFromStream reads exactly what SaveToStream writes, and OpenEntry exposes one loaded blob as
 * a readable stream.
 */
using System.Collections.Generic;
using System.IO;

namespace RenriNex.Engine.Content
{
	public class ResourcesPack
	{
		public Dictionary<string, byte[]> Data = new Dictionary<string, byte[]>();

		public void Clear()
		{
			Data.Clear();
		}

		public void Add(string name, byte[] data)
		{
			// Dictionary.Add throws on a name that is already present, and so does loading a
			// stream that repeats a name.
			Data.Add(name, data);
		}

		public void SaveToStream(Stream stream)
		{
			// Disposing the writer also closes the stream passed in.
			using (BinaryWriter writer = new BinaryWriter(stream))
			{
				writer.Write(Data.Count);
				foreach (KeyValuePair<string, byte[]> pair in Data)
				{
					writer.Write(pair.Key);
					writer.Write(pair.Value.Length);
					writer.Write(pair.Value, 0, pair.Value.Length);
				}
			}
		}

		public void LoadFromStream(Stream stream)
		{
			Data.Clear();
			using (BinaryReader reader = new BinaryReader(stream))
			{
				int count = reader.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					string name = reader.ReadString();
					int size = reader.ReadInt32();
					byte[] data = reader.ReadBytes(size);
					Data.Add(name, data);
				}
			}
		}

		public Stream OpenEntry(string name)
		{
			if (!Data.ContainsKey(name)) return null;
			return new MemoryStream(Data[name]);
		}
	}
}
