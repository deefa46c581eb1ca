/*
 * Caches MethodInfo objects by name for an executor object, using runtime reflection. Because the
 * constructor keeps only the first method it sees for each name, just one method of an overloaded
 * set is stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RenriNex.Utilities;

namespace RenriNex.Script.NativeExecutor
{
	public class _ExecutorCache
	{
		public Object Executor;
		public Type Type;

		public Dictionary<string, MethodInfo> Methods = new Dictionary<string, MethodInfo>();

		public _ExecutorCache(Object executor)
		{
			Executor = executor;
			Type = Executor.GetType();

			foreach ( var method in Type.GetRuntimeMethods() )
			{
				if ( !Methods.ContainsKey(method.Name) )
				{
					Methods.Add(method.Name, method);
				}
			}
		}

		/// <summary>
		/// Lookups are locked on the dictionary. A name that is not found is stored as null, so
		/// later lookups of that name return null straight from the cache.
		/// </summary>
		public MethodInfo GetMethod(string name)
		{			
			lock (Methods)
			{
				if ( Methods.ContainsKey(name) )
				{
					return Methods[name];
				}

				var method = Type.GetRuntimeMethods().FirstOrDefault(m => m.Name == name);
				Methods.Add(name, method);
				return method;
			}
		}
	}
}
