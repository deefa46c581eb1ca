/*
 * Carries a type name, the matching Type and a delegate that builds an instance, all filled by the
 * constructor.
 */
using System;

namespace RenriNex.Engine.Serilization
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
