/*
 * Maps 21 property names of a GraphNodeLabel to getter and setter delegates and registers each
 * pair with the ReflectionAccessors base, so the label's properties can be read and written by
 * string key. Every getter narrows the object with an as cast and returns the property, boxing int
 * and bool values. Every setter casts the value to the declared property type and assigns it, with
 * no conversion. The class keeps no fields of its own. Its key list matches the exit-node
 * accessors except that LabelName takes the place of ExitName.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeLabel : ReflectionAccessors
	{
		/// <summary>
		/// Each string passed to AddAccessor is the name a caller must use. A property renamed in
		/// the model keeps its old key here until this line is edited to match.
		/// </summary>
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeLabel()
		{
			AddAccessor("DrawOrder", GetDrawOrder, SetDrawOrder);
			AddAccessor("Blocking", GetBlocking, SetBlocking);
			AddAccessor("Title", GetTitle, SetTitle);
			AddAccessor("Name", GetName, SetName);
			AddAccessor("Color", GetColor, SetColor);
			AddAccessor("Bounds", GetBounds, SetBounds);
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
			// LabelName is the only key specific to labels, and it stores a string like Title and
			// Name.
			AddAccessor("LabelName", GetLabelName, SetLabelName);
			AddAccessor("Breakpoint", GetBreakpoint, SetBreakpoint);
			AddAccessor("Comment", GetComment, SetComment);
			AddAccessor("Outputs", GetOutputs, SetOutputs);
			AddAccessor("Error", GetError, SetError);
		}

		#region Members
		/// <summary>
		/// A null instance, or one that is not a GraphNodeLabel, becomes null through the as cast,
		/// and reading DrawOrder then throws NullReferenceException. Every accessor below fails the
		/// same way.
		/// </summary>
		private object GetDrawOrder(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).DrawOrder;
		}

		/// <summary>
		/// The unbox needs a boxed int. For example, a boxed 3L (long) throws InvalidCastException,
		/// while a boxed 3 is stored as 3.
		/// </summary>
		private void SetDrawOrder(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).DrawOrder = (int)value;
		}

		private object GetBlocking(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Blocking;
		}

		private void SetBlocking(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Blocking = (bool)value;
		}

		private object GetTitle(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Title;
		}

		/// <summary>
		/// A null value is a valid string and is assigned. Other types throw InvalidCastException,
		/// and Name, Hint, Id, LabelName and Comment behave the same.
		/// </summary>
		private void SetTitle(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Title = (string)value;
		}

		private object GetName(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Name;
		}

		private void SetName(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Name = (string)value;
		}

		private object GetColor(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Color;
		}

		/// <summary>
		/// The value must already be a RenriNex.Mathematics.Color, because a cast from object
		/// cannot call a user-defined conversion.
		/// </summary>
		private void SetColor(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Color = (global::RenriNex.Mathematics.Color)value;
		}

		private object GetBounds(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Bounds;
		}

		private void SetBounds(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Bounds = (global::RenriNex.Mathematics.Geometry.Bounds)value;
		}

		private object GetLoopEnd(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).LoopEnd;
		}

		/// <summary>
		/// LoopEnd takes the same Bounds type as the Bounds property, so a value read from either
		/// can be passed to the other's setter.
		/// </summary>
		private void SetLoopEnd(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).LoopEnd = (global::RenriNex.Mathematics.Geometry.Bounds)value;
		}

		private object GetInnerText(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).InnerText;
		}

		/// <summary>
		/// The incoming string[] reference is passed on unchanged by the cast. An empty array is
		/// accepted, while a null value is assigned as null.
		/// </summary>
		private void SetInnerText(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).InnerText = (string[])value;
		}

		private object GetExecutionInputs(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).ExecutionInputs;
		}

		/// <summary>
		/// ExecutionInputs, ExecutionOutputs, AllParameters, Inputs and Outputs all need a
		/// GraphNodeConnectorModel[]. Any other collection type throws InvalidCastException.
		/// </summary>
		private void SetExecutionInputs(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).ExecutionInputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private object GetExecutionOutputs(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).ExecutionOutputs;
		}

		private void SetExecutionOutputs(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).ExecutionOutputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private object GetAllParameters(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).AllParameters;
		}

		private void SetAllParameters(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).AllParameters = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private object GetInputs(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Inputs;
		}

		private void SetInputs(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Inputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private object GetExecutionScriptNodes(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).ExecutionScriptNodes;
		}

		/// <summary>
		/// The two script node lists take ScriptNode[], unlike the connector lists above.
		/// </summary>
		private void SetExecutionScriptNodes(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).ExecutionScriptNodes = (global::RenriNex.Script.NativeExecutor.ScriptNode[])value;
		}

		private object GetOutputScriptNodes(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).OutputScriptNodes;
		}

		private void SetOutputScriptNodes(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).OutputScriptNodes = (global::RenriNex.Script.NativeExecutor.ScriptNode[])value;
		}

		/// <summary>
		/// Hint is a plain string, so null passes and is stored.
		/// </summary>
		private object GetHint(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Hint;
		}

		private void SetHint(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Hint = (string)value;
		}

		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Id;
		}

		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Id = (string)value;
		}

		private object GetLabelName(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).LabelName;
		}

		private void SetLabelName(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).LabelName = (string)value;
		}

		private object GetBreakpoint(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Breakpoint;
		}

		/// <summary>
		/// (bool) accepts only a boxed bool. A null value throws NullReferenceException, and a
		/// boxed 0 or 1 throws InvalidCastException.
		/// </summary>
		private void SetBreakpoint(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Breakpoint = (bool)value;
		}

		private object GetComment(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Comment;
		}

		private void SetComment(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Comment = (string)value;
		}

		private object GetOutputs(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Outputs;
		}

		private void SetOutputs(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Outputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		/// <summary>
		/// Each call boxes the current Error flag into a new object, so a later change on the label
		/// is not seen through an object returned earlier.
		/// </summary>
		private object GetError(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Error;
		}

		private void SetError(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel).Error = (bool)value;
		}

		#endregion
	}
}
