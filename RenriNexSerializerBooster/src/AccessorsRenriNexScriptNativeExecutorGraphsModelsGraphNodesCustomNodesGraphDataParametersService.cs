/*
 * Registers a single named accessor for the Value member of GraphDataParametersService with the
 * ReflectionAccessors base class. The getter returns the member as object, and the setter stores
 * the incoming object after converting only the instance.
 */
namespace RenriNex.SerializerBooster
{
	using System.Runtime;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization.Formatters;
	using System.Runtime.Versioning;
	using System.Security;
	using RenriNex;
	using RenriNex.Core;
	using RenriNex.Mathematics;
	using RenriNex.Mathematics.Geometry;
	using RenriNex.Script.NativeExecutor;
	using RenriNex.Script.NativeExecutor.GraphsModels;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
	using RenriNex.Mathematics;
	using RenriNex.Mathematics.Geometry;
	using RenriNex.Core;
	using RenriNex.Script.NativeExecutor;
	using RenriNex.Script.NativeExecutor.GraphsModels;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
	using RenriNex.Mathematics;
	using RenriNex.Mathematics.Geometry;
	using RenriNex.Core;
	using RenriNex.Script.NativeExecutor;
	using RenriNex.Script.NativeExecutor.GraphsModels;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataParametersService : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataParametersService()
		{
			// The key string is bound to these delegates at construction and is not tied to the
			// property by the compiler.
			AddAccessor("Value", GetValue, SetValue);
		}

		private object GetValue(object instance)
		{
			// A wrongly typed or null instance becomes null under as, so this read throws
			// NullReferenceException.
			return (instance as GraphDataParametersService).Value;
		}

		/// <summary>
		/// Value receives the argument with no conversion, so a null or an object of any type is
		/// stored directly.
		/// </summary>
		private void SetValue(object instance, object value)
		{
			(instance as GraphDataParametersService).Value = value;
		}

	}
}
