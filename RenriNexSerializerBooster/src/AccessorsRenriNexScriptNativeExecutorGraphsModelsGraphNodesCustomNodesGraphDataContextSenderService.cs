/*
 * Exposes the Value member of GraphDataContextSenderService to the ReflectionAccessors base class
 * as one named pair of object-typed getter and setter delegates, which the constructor registers
 * for each accessor object it builds.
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

	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataContextSenderService : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataContextSenderService()
		{
			// The string is only a registration key, so it must be kept in step with the property
			// name by hand.
			AddAccessor("Value", GetValue, SetValue);
		}

		private object GetValue(object instance)
		{
			// When instance is not a GraphDataContextSenderService, as yields null and the
			// property read fails with NullReferenceException.
			return (instance as GraphDataContextSenderService).Value;
		}

		/// <summary>
		/// Whatever object arrives, including null, is stored as is, because only the instance goes
		/// through a conversion.
		/// </summary>
		private void SetValue(object instance, object value)
		{
			(instance as GraphDataContextSenderService).Value = value;
		}

	}
}
