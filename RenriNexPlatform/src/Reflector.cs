// ReSharper disable once CheckNamespace

namespace RenriNex.Platform
{
	using System;
	using System.Reflection;

	using Reflection;

	internal class Reflector : IReflector
	{
		#region Implementation of IReflector

		/// <summary>
		/// Returns the assembly that defines the given type; a null type throws
		/// NullReferenceException.
		/// </summary>
		public Assembly AssemblyFromType(Type type)
		{
			return type.Assembly;
		}

		#endregion Implementation of IReflector
	}
}
