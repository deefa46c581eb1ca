/*
 * Maps type names and types to each other and to constructor delegates, with reflection as the
 * fallback for anything unregistered. Register fills four dictionaries in step, the lookup and
 * Instanciate methods read them, and GetInstantiators rebuilds records from the name maps in the
 * form RegisterTypes accepts. One shared instance is created lazily through Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenriNex.Engine
{
	/// <summary>
	/// Предназначена для создания объектов по имени типа и наоборот.
	/// </summary>
	public class ObjectsFactory : IObjectsFactory
	{
		private readonly Dictionary<string, Type> _nameToType = new Dictionary<string, Type>();
		private readonly Dictionary<string, Func<object>> _nameToConstructor = new Dictionary<string, Func<object>>();

		private readonly Dictionary<Type, string> _typeToName = new Dictionary<Type, string>();
		private readonly Dictionary<Type, Func<object>> _typeToConstructor = new Dictionary<Type, Func<object>>();

		public static ObjectsFactory Instance =>
			_instance.Value;

		private static readonly Lazy<ObjectsFactory> _instance = new Lazy<ObjectsFactory>(() => new ObjectsFactory());

		private ObjectsFactory()
		{
			
		}

		/// <summary>
		/// Создает объект типа type.
		/// </summary>
		public object Instanciate(Type type)
		{
			if (!_typeToConstructor.ContainsKey(type))
			{
				// Unregistered types go through Activator.CreateInstance, which needs a public
				// parameterless constructor.
				return Activator.CreateInstance(type);
			}
			return _typeToConstructor[type]();
		}

		/// <summary>
		/// Создает объект типа typeName
		/// </summary>
		public object Instanciate(string typeName)
		{
			if (_nameToConstructor.ContainsKey(typeName))
			{
				return _nameToConstructor[typeName]();
			}

			// Unregistered names go through Type.GetType, and an unknown name yields null instead
			// of an exception.
			var type = Type.GetType(typeName);
			return type == null ? null : Activator.CreateInstance(type);
		}

		public string GetTypeName(Type type)
		{
			if (type == null)
			{
				return null;
			}

			if (!_typeToName.ContainsKey(type))
			{
				// Falling back to the assembly-qualified name lets GetTypeValue resolve the same
				// type later through Type.GetType.
				return type.AssemblyQualifiedName;
			}

			return _typeToName[type];
		}

		public Type GetTypeValue(string typeName)
		{
			if (!_nameToType.ContainsKey(typeName))
			{
				return Type.GetType(typeName);
			}

			return _nameToType[typeName];
		}

	
		public void RegisterTypes(params Instantiator[] instantiators)
		{
			foreach (var instantiator in instantiators)
			{
				Register(instantiator.Type, instantiator.TypeName, instantiator.Constructor);
			}
		}

		public IEnumerable<Instantiator> GetInstantiators()
		{
			return _nameToType.Select(p => new Instantiator(p.Key, p.Value, _nameToConstructor[p.Key]));
		}

		/// <summary>
		/// Регистрирует тип в фабрике.
		/// Создание объектов по имени и типу.
		/// </summary>
		public void Register(Type type, string typeName, Func<object> constructor)
		{
			// Add throws on an existing key and the exception is ignored, so maps added before the
			// throw keep the new entry. For example, a new name for an already registered type
			// fills both name maps, while the type keeps its first name.
			try
			{
				_nameToType.Add(typeName, type);
				_nameToConstructor.Add(typeName, constructor);

				_typeToName.Add(type, typeName);
				_typeToConstructor.Add(type, constructor);
			}
			catch (Exception)
			{
			}
		}
	}
}
