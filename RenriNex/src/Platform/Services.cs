/*
 * A process-wide registry that maps a type to one service instance. Lookup uses the generic type
 * given at the call and not the object's runtime type, so a service registered under its concrete
 * class is not found through an interface.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Platform
{
	public static class Services
	{
		private static Dictionary<System.Type, Object> _services = new Dictionary<System.Type, object>();

		public static T Locate<T>() where T : class
		{
			var type = typeof(T);
			if (_services.ContainsKey(type))
			{
				var result = _services[type];
				return (T)result;
			}
			// A type with nothing registered returns null instead of throwing.
			return default(T);
		}

		public static void Register<T>(T service) where T : class
		{
			var type = typeof(T);
			if (_services.ContainsKey(type))
			{
				// Registering again under the same type replaces the earlier instance.
				_services[type] = service;
			}
			else
			{
				_services.Add(type, service);
			}
		}

		public static void UnRegister<T>()
		{
			var type = typeof(T);
			if (_services.ContainsKey(type))
			{
				_services.Remove(type);
			}
		}
	}
}
