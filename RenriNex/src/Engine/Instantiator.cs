/*
 * Bundles a type name, its Type and a parameterless factory delegate, all set once through the
 * constructor.
 */
using System;

namespace RenriNex.Engine
{
	public class Instantiator
	{
		public string TypeName;
		public Type Type;
		public Func<object> Constructor;

		public Instantiator(string typeName, Type type, Func<object> constructor)
		{
			TypeName = typeName;
			Type = type;
			Constructor = constructor;
		}
	}
}
