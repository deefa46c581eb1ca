/*
 * Lets the ReflectionAccessors base class read and write the Value member of
 * GraphDataContextReceiverService through untyped delegates. The constructor registers one named
 * getter and setter pair, and each delegate turns the object it receives back into the concrete
 * type before it touches the member.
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

	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataContextReceiverService : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataContextReceiverService()
		{
			// The key is a plain string that the compiler does not tie to the property, so
			// renaming Value would leave this registration under the old name.
			AddAccessor("Value", GetValue, SetValue);
		}

		private object GetValue(object instance)
		{
			// An instance of any other type, or null, becomes null under as, so reading Value then
			// throws NullReferenceException rather than InvalidCastException.
			return (instance as GraphDataContextReceiverService).Value;
		}

		/// <summary>
		/// No cast is applied to value, so null or any object is assigned to Value unchanged.
		/// </summary>
		private void SetValue(object instance, object value)
		{
			(instance as GraphDataContextReceiverService).Value = value;
		}

	}
}
