/*
 * Extends the serialize header arguments with a protected dictionary, empty per instance, mapping
 * names to reflected properties.
 */
using System.Collections.Generic;
using System.Reflection;

namespace RenriNex.Engine.StaticSerialization
{
	public class DeserializeHeaderArgs : SerializeHeaderArgs
	{
		protected Dictionary<string, PropertyInfo> LoadedNameToInfo = new Dictionary<string, PropertyInfo>();
	}
}
