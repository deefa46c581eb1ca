/*
 * Registers getter and setter delegates for the Breakpoint and Error flags of a
 * GraphNodeExecutoinModel with the ReflectionAccessors base, so both bools can be read and written
 * by string key.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeExecutoinModel : ReflectionAccessors
	{
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeExecutoinModel()
		{
			AddAccessor("Breakpoint", GetBreakpoint, SetBreakpoint);
			AddAccessor("Error", GetError, SetError);
		}

		#region Members
		/// <summary>
		/// The flag comes back boxed, so changing the returned object leaves the model untouched.
		/// </summary>
		private object GetBreakpoint(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinModel).Breakpoint;
		}

		/// <summary>
		/// Unboxing with (bool) throws NullReferenceException for a null value and
		/// InvalidCastException for any other boxed type.
		/// </summary>
		private void SetBreakpoint(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinModel).Breakpoint = (bool)value;
		}

		private object GetError(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinModel).Error;
		}

		private void SetError(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinModel).Error = (bool)value;
		}

		#endregion
	}
}
