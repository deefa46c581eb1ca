/*
 * Maps 21 property names of a GraphNodeExit to getter and setter delegates and hands each pair to
 * AddAccessor on the ReflectionAccessors base, so a caller holding only an object and a key string
 * can read or write that property. Every getter narrows the instance with an as cast and returns
 * the property, boxing int and bool values on the way out. Every setter casts the incoming object
 * to the property's declared type and assigns it. The class declares no fields of its own. No
 * input is checked first, so wrong types show up only as exceptions from the casts.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeExit : ReflectionAccessors
	{
		/// <summary>
		/// The key strings are the only link between a caller and these methods, and renaming a
		/// property does not rename its key. GetExitName and SetExitName, for example, are reached
		/// through "ExitName" only because this constructor pairs them.
		/// </summary>
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeExit()
		{
			AddAccessor("DrawOrder", GetDrawOrder, SetDrawOrder);
			AddAccessor("Blocking", GetBlocking, SetBlocking);
			AddAccessor("Title", GetTitle, SetTitle);
			AddAccessor("Name", GetName, SetName);
			AddAccessor("Color", GetColor, SetColor);
			AddAccessor("Bounds", GetBounds, SetBounds);
			// LoopEnd is registered with the same Bounds type as Bounds, so its setter also needs
			// a Bounds value.
			AddAccessor("LoopEnd", GetLoopEnd, SetLoopEnd);
			AddAccessor("InnerText", GetInnerText, SetInnerText);
			AddAccessor("ExecutionInputs", GetExecutionInputs, SetExecutionInputs);
			AddAccessor("ExecutionOutputs", GetExecutionOutputs, SetExecutionOutputs);
			AddAccessor("AllParameters", GetAllParameters, SetAllParameters);
			AddAccessor("Inputs", GetInputs, SetInputs);
			AddAccessor("ExecutionScriptNodes", GetExecutionScriptNodes, SetExecutionScriptNodes);
			AddAccessor("OutputScriptNodes", GetOutputScriptNodes, SetOutputScriptNodes);
			AddAccessor("Hint", GetHint, SetHint);
			AddAccessor("Id", GetId, SetId);
			AddAccessor("ExitName", GetExitName, SetExitName);
			AddAccessor("Breakpoint", GetBreakpoint, SetBreakpoint);
			AddAccessor("Comment", GetComment, SetComment);
			AddAccessor("Outputs", GetOutputs, SetOutputs);
			AddAccessor("Error", GetError, SetError);
		}

		#region Members
		/// <summary>
		/// If instance is null or a different type, the as cast yields null and the property read
		/// throws NullReferenceException rather than InvalidCastException. The same holds for every
		/// getter and setter in this class.
		/// </summary>
		private object GetDrawOrder(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).DrawOrder;
		}

		/// <summary>
		/// (int)value unboxes, so it needs exactly a boxed int. A boxed long or short throws
		/// InvalidCastException even when the number fits, and a null value throws
		/// NullReferenceException.
		/// </summary>
		private void SetDrawOrder(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).DrawOrder = (int)value;
		}

		private object GetBlocking(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Blocking;
		}

		private void SetBlocking(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Blocking = (bool)value;
		}

		private object GetTitle(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Title;
		}

		/// <summary>
		/// A cast to string accepts null, so a null value clears Title instead of throwing.
		/// Anything that is not a string throws InvalidCastException, and the same rule covers
		/// Name, Hint, Id, ExitName and Comment.
		/// </summary>
		private void SetTitle(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Title = (string)value;
		}

		private object GetName(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Name;
		}

		private void SetName(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Name = (string)value;
		}

		private object GetColor(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Color;
		}

		/// <summary>
		/// Casting from object runs no user-defined conversion, so the value must already be a
		/// RenriNex.Mathematics.Color.
		/// </summary>
		private void SetColor(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Color = (global::RenriNex.Mathematics.Color)value;
		}

		private object GetBounds(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Bounds;
		}

		private void SetBounds(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Bounds = (global::RenriNex.Mathematics.Geometry.Bounds)value;
		}

		private object GetLoopEnd(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).LoopEnd;
		}

		private void SetLoopEnd(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).LoopEnd = (global::RenriNex.Mathematics.Geometry.Bounds)value;
		}

		private object GetInnerText(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).InnerText;
		}

		/// <summary>
		/// The cast keeps the same string[] reference the caller passed. An array of any length,
		/// including zero, gets through the cast.
		/// </summary>
		private void SetInnerText(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).InnerText = (string[])value;
		}

		private object GetExecutionInputs(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).ExecutionInputs;
		}

		/// <summary>
		/// The five connector lists (ExecutionInputs, ExecutionOutputs, AllParameters, Inputs,
		/// Outputs) take a GraphNodeConnectorModel[]. A List or another collection holding the same
		/// items fails the cast.
		/// </summary>
		private void SetExecutionInputs(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).ExecutionInputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private object GetExecutionOutputs(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).ExecutionOutputs;
		}

		private void SetExecutionOutputs(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).ExecutionOutputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private object GetAllParameters(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).AllParameters;
		}

		private void SetAllParameters(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).AllParameters = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private object GetInputs(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Inputs;
		}

		private void SetInputs(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Inputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private object GetExecutionScriptNodes(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).ExecutionScriptNodes;
		}

		/// <summary>
		/// ExecutionScriptNodes and OutputScriptNodes expect ScriptNode[] values, not the
		/// GraphNodeConnectorModel[] used by the connector lists.
		/// </summary>
		private void SetExecutionScriptNodes(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).ExecutionScriptNodes = (global::RenriNex.Script.NativeExecutor.ScriptNode[])value;
		}

		private object GetOutputScriptNodes(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).OutputScriptNodes;
		}

		private void SetOutputScriptNodes(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).OutputScriptNodes = (global::RenriNex.Script.NativeExecutor.ScriptNode[])value;
		}

		private object GetHint(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Hint;
		}

		private void SetHint(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Hint = (string)value;
		}

		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Id;
		}

		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Id = (string)value;
		}

		/// <summary>
		/// ExitName is the one key here that the label accessors lack. The other twenty keys match
		/// that class one for one.
		/// </summary>
		private object GetExitName(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).ExitName;
		}

		private void SetExitName(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).ExitName = (string)value;
		}

		private object GetBreakpoint(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Breakpoint;
		}

		/// <summary>
		/// Breakpoint, Error and Blocking all unbox as bool, so a boxed int such as 1 is rejected
		/// instead of being read as true.
		/// </summary>
		private void SetBreakpoint(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Breakpoint = (bool)value;
		}

		private object GetComment(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Comment;
		}

		private void SetComment(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Comment = (string)value;
		}

		private object GetOutputs(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Outputs;
		}

		private void SetOutputs(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Outputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		/// <summary>
		/// Boxing allocates a new object on each call, so callers must unbox the result to test the
		/// flag.
		/// </summary>
		private object GetError(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Error;
		}

		private void SetError(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit).Error = (bool)value;
		}

		#endregion
	}
}
