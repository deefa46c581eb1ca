/*
 * Describes a type for indexing: its index, its TypeInfo, whether it is an array or value type
 * and, for types that implement IList, the element type of the first generic IList<T> found.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace RenriNex.Engine.Serialization
{
	internal class TypeIndexer
	{
		/// <summary>
		/// The typeInfo parameter is this namespace's TypeInfo class, which takes precedence over
		/// System.Reflection.TypeInfo inside the namespace.
		/// </summary>
		public TypeIndexer(Type type, UInt64 index, TypeInfo typeInfo)
		{
			Type = type;
			Index = index;
			TypeInfo = typeInfo;

			IsArray = type.IsArray;

			IsValueType = type.GetTypeInfo().IsValueType;

			var isList = false;

			foreach (var itf in type.GetTypeInfo().ImplementedInterfaces) 
			{
				if (itf == typeof(IList))
				{
					isList = true;
					break;
				}
			}

			// A type that implements only the non-generic IList keeps ListType null. Arrays
			// implement both interfaces, so int[] gets ListType int.
			if (!isList) return;

			foreach (var itf in type.GetTypeInfo().ImplementedInterfaces)
			{
				if (itf.GetTypeInfo().IsGenericType && itf.GetGenericTypeDefinition() == typeof(IList<>))
				{
					ListType = itf.GenericTypeArguments[0];
					return;
				}
			}
		}

		public Type Type;
		public UInt64 Index;
		public TypeInfo TypeInfo;
		public bool IsValueType;
		public bool IsArray;
		public Type ListType;
		public Int64 HeaderSize;

		public override string ToString()
		{
			return Type.Name;
		}
	}
}
