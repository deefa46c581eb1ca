/*
 * Holds an executor object with its type resolved through the platform reflection booster, and
 * looks up methods by name on that resolved type.
 */
using System;
using System.Reflection;
using RenriNex.Engine.StaticReflection;
using RenriNex.Platform;

namespace RenriNex.Script.NativeExecutor
{
	public class ExecutorCache
	{
		public Object Executor;
		public IType Type;

		public ExecutorCache(Object executor)
		{
			Executor = executor;
			var type = Executor.GetType();
			Type = PlatformFacade.ReflectionBooster.GetType(type);
		}

		public IMethod GetMethod(string name)
		{
			return Type.GetMethod(name);
		}
	}
}
