using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;



namespace RenriNex.SerializerBooster {
/// <summary>
/// Each accessor takes and returns plain object, so this table can drive saving and loading of a
/// GraphNodeOutputModel without reflection at runtime. Every getter and setter casts the instance
/// with "as". Any other type becomes null, and the member access that follows then throws
/// NullReferenceException rather than InvalidCastException.
/// </summary>
public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeOutputModel : ReflectionAccessors
{

		/// <summary>
		/// Initializes a new instance of the <see cref="AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeOutputModel"/> class.
		/// </summary>
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeOutputModel()
		{
			// The keys are literal strings, not nameof expressions. If a property on
			// GraphNodeOutputModel is renamed, its key here keeps the old name until it is edited
			// by hand. Any data already written under the old key then stops matching the renamed
			// property.
			AddAccessor("DrawOrder", GetDrawOrder, SetDrawOrder);
			// Blocking, Breakpoint and Error are bool properties. Their setters unbox with (bool),
			// so a null value or a boxed value of any other type throws InvalidCastException.
			AddAccessor("Blocking", GetBlocking, SetBlocking);
			AddAccessor("Title", GetTitle, SetTitle);
			AddAccessor("Name", GetName, SetName);
			AddAccessor("Color", GetColor, SetColor);
			// Bounds and LoopEnd are both typed as Bounds. A value read through one key can be
			// written through the other without conversion.
			AddAccessor("Bounds", GetBounds, SetBounds);
			AddAccessor("LoopEnd", GetLoopEnd, SetLoopEnd);
			// InnerText is a string array, not a single string. A value saved from Title, Name,
			// Hint or Comment cannot be loaded into it, because the cast to string[] fails.
			AddAccessor("InnerText", GetInnerText, SetInnerText);
			// ExecutionInputs, ExecutionOutputs, AllParameters, Inputs and Outputs all use
			// GraphNodeConnectorModel[]. Each setter hands the incoming array reference to the
			// property unchanged, and no copy is made in this class.
			AddAccessor("ExecutionInputs", GetExecutionInputs, SetExecutionInputs);
			AddAccessor("ExecutionOutputs", GetExecutionOutputs, SetExecutionOutputs);
			// AllParameters is registered as its own key beside Inputs and Outputs. This table
			// loads each of them independently, and nothing here keeps the three arrays consistent
			// with one another.
			AddAccessor("AllParameters", GetAllParameters, SetAllParameters);
			AddAccessor("Inputs", GetInputs, SetInputs);
			// ExecutionScriptNodes and OutputScriptNodes are ScriptNode arrays. As with the
			// connector arrays, a null value passes the reference cast and reaches the property as
			// null.
			AddAccessor("ExecutionScriptNodes", GetExecutionScriptNodes, SetExecutionScriptNodes);
			AddAccessor("OutputScriptNodes", GetOutputScriptNodes, SetOutputScriptNodes);
			AddAccessor("Hint", GetHint, SetHint);
			// Id, like the other string keys, accepts null in its setter because a reference cast
			// does not reject null. Only the value-type keys fail on null input.
			AddAccessor("Id", GetId, SetId);
			AddAccessor("ParameterName", GetParameterName, SetParameterName);
			AddAccessor("Breakpoint", GetBreakpoint, SetBreakpoint);
			AddAccessor("Comment", GetComment, SetComment);
			AddAccessor("Outputs", GetOutputs, SetOutputs);
			AddAccessor("Error", GetError, SetError);
		}

		/// <summary>
		/// Gets the DrawOrder.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the DrawOrder property.</returns>
		private object GetDrawOrder(object instance)
		{
			// DrawOrder is an int, so this getter boxes the value, and SetDrawOrder must receive a
			// boxed int. A boxed long, short or double of the same number fails to unbox with
			// InvalidCastException.
			return (instance as GraphNodeOutputModel).DrawOrder;
		}
		
		/// <summary>
		/// Sets the DrawOrder.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetDrawOrder(object instance, object value)
		{
			(instance as GraphNodeOutputModel).DrawOrder = (int)value;
		}

		/// <summary>
		/// Gets the Blocking.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the Blocking property.</returns>
		private object GetBlocking(object instance)
		{
			return (instance as GraphNodeOutputModel).Blocking;
		}
		
		/// <summary>
		/// Sets the Blocking.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetBlocking(object instance, object value)
		{
			(instance as GraphNodeOutputModel).Blocking = (bool)value;
		}

		/// <summary>
		/// Gets the Title.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the Title property.</returns>
		private object GetTitle(object instance)
		{
			return (instance as GraphNodeOutputModel).Title;
		}
		
		/// <summary>
		/// Sets the Title.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetTitle(object instance, object value)
		{
			(instance as GraphNodeOutputModel).Title = (string)value;
		}

		/// <summary>
		/// Gets the Name.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the Name property.</returns>
		private object GetName(object instance)
		{
			return (instance as GraphNodeOutputModel).Name;
		}
		
		/// <summary>
		/// Sets the Name.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetName(object instance, object value)
		{
			(instance as GraphNodeOutputModel).Name = (string)value;
		}

		/// <summary>
		/// Gets the Color.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the Color property.</returns>
		private object GetColor(object instance)
		{
			// Color is returned boxed. SetColor unboxes with (Color), so the stored value must be
			// that exact type and not null.
			return (instance as GraphNodeOutputModel).Color;
		}
		
		/// <summary>
		/// Sets the Color.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetColor(object instance, object value)
		{
			(instance as GraphNodeOutputModel).Color = (Color)value;
		}

		/// <summary>
		/// Gets the Bounds.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the Bounds property.</returns>
		private object GetBounds(object instance)
		{
			// The getter returns the Bounds value boxed. The setter requires a boxed Bounds and
			// throws on null or on any other type.
			return (instance as GraphNodeOutputModel).Bounds;
		}
		
		/// <summary>
		/// Sets the Bounds.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetBounds(object instance, object value)
		{
			(instance as GraphNodeOutputModel).Bounds = (Bounds)value;
		}

		/// <summary>
		/// Gets the LoopEnd.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the LoopEnd property.</returns>
		private object GetLoopEnd(object instance)
		{
			return (instance as GraphNodeOutputModel).LoopEnd;
		}
		
		/// <summary>
		/// Sets the LoopEnd.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetLoopEnd(object instance, object value)
		{
			(instance as GraphNodeOutputModel).LoopEnd = (Bounds)value;
		}

		/// <summary>
		/// Gets the InnerText.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the InnerText property.</returns>
		private object GetInnerText(object instance)
		{
			// The array is returned by reference. A caller that changes its elements changes the
			// node's InnerText directly.
			return (instance as GraphNodeOutputModel).InnerText;
		}
		
		/// <summary>
		/// Sets the InnerText.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetInnerText(object instance, object value)
		{
			(instance as GraphNodeOutputModel).InnerText = (string[])value;
		}

		/// <summary>
		/// Gets the ExecutionInputs.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the ExecutionInputs property.</returns>
		private object GetExecutionInputs(object instance)
		{
			// Connector arrays are returned by reference, not copied. Changes made through the
			// returned array are seen by the node.
			return (instance as GraphNodeOutputModel).ExecutionInputs;
		}
		
		/// <summary>
		/// Sets the ExecutionInputs.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetExecutionInputs(object instance, object value)
		{
			(instance as GraphNodeOutputModel).ExecutionInputs = (GraphNodeConnectorModel[])value;
		}

		/// <summary>
		/// Gets the ExecutionOutputs.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the ExecutionOutputs property.</returns>
		private object GetExecutionOutputs(object instance)
		{
			return (instance as GraphNodeOutputModel).ExecutionOutputs;
		}
		
		/// <summary>
		/// Sets the ExecutionOutputs.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetExecutionOutputs(object instance, object value)
		{
			(instance as GraphNodeOutputModel).ExecutionOutputs = (GraphNodeConnectorModel[])value;
		}

		/// <summary>
		/// Gets the AllParameters.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the AllParameters property.</returns>
		private object GetAllParameters(object instance)
		{
			return (instance as GraphNodeOutputModel).AllParameters;
		}
		
		/// <summary>
		/// Sets the AllParameters.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetAllParameters(object instance, object value)
		{
			(instance as GraphNodeOutputModel).AllParameters = (GraphNodeConnectorModel[])value;
		}

		/// <summary>
		/// Gets the Inputs.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the Inputs property.</returns>
		private object GetInputs(object instance)
		{
			return (instance as GraphNodeOutputModel).Inputs;
		}
		
		/// <summary>
		/// Sets the Inputs.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetInputs(object instance, object value)
		{
			(instance as GraphNodeOutputModel).Inputs = (GraphNodeConnectorModel[])value;
		}

		/// <summary>
		/// Gets the ExecutionScriptNodes.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the ExecutionScriptNodes property.</returns>
		private object GetExecutionScriptNodes(object instance)
		{
			// The returned array is the node's own reference, so edits made through it affect the
			// node.
			return (instance as GraphNodeOutputModel).ExecutionScriptNodes;
		}
		
		/// <summary>
		/// Sets the ExecutionScriptNodes.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetExecutionScriptNodes(object instance, object value)
		{
			(instance as GraphNodeOutputModel).ExecutionScriptNodes = (ScriptNode[])value;
		}

		/// <summary>
		/// Gets the OutputScriptNodes.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the OutputScriptNodes property.</returns>
		private object GetOutputScriptNodes(object instance)
		{
			return (instance as GraphNodeOutputModel).OutputScriptNodes;
		}
		
		/// <summary>
		/// Sets the OutputScriptNodes.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetOutputScriptNodes(object instance, object value)
		{
			(instance as GraphNodeOutputModel).OutputScriptNodes = (ScriptNode[])value;
		}

		/// <summary>
		/// Gets the Hint.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the Hint property.</returns>
		private object GetHint(object instance)
		{
			return (instance as GraphNodeOutputModel).Hint;
		}
		
		/// <summary>
		/// Sets the Hint.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetHint(object instance, object value)
		{
			(instance as GraphNodeOutputModel).Hint = (string)value;
		}

		/// <summary>
		/// Gets the Id.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the Id property.</returns>
		private object GetId(object instance)
		{
			return (instance as GraphNodeOutputModel).Id;
		}
		
		/// <summary>
		/// Sets the Id.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetId(object instance, object value)
		{
			(instance as GraphNodeOutputModel).Id = (string)value;
		}

		/// <summary>
		/// Gets the ParameterName.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the ParameterName property.</returns>
		private object GetParameterName(object instance)
		{
			return (instance as GraphNodeOutputModel).ParameterName;
		}
		
		/// <summary>
		/// Sets the ParameterName.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetParameterName(object instance, object value)
		{
			(instance as GraphNodeOutputModel).ParameterName = (string)value;
		}

		/// <summary>
		/// Gets the Breakpoint.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the Breakpoint property.</returns>
		private object GetBreakpoint(object instance)
		{
			// Breakpoint comes back as a boxed bool. Writing it back through SetBreakpoint
			// round-trips without conversion.
			return (instance as GraphNodeOutputModel).Breakpoint;
		}
		
		/// <summary>
		/// Sets the Breakpoint.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetBreakpoint(object instance, object value)
		{
			(instance as GraphNodeOutputModel).Breakpoint = (bool)value;
		}

		/// <summary>
		/// Gets the Comment.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the Comment property.</returns>
		private object GetComment(object instance)
		{
			return (instance as GraphNodeOutputModel).Comment;
		}
		
		/// <summary>
		/// Sets the Comment.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetComment(object instance, object value)
		{
			(instance as GraphNodeOutputModel).Comment = (string)value;
		}

		/// <summary>
		/// Gets the Outputs.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the Outputs property.</returns>
		private object GetOutputs(object instance)
		{
			return (instance as GraphNodeOutputModel).Outputs;
		}
		
		/// <summary>
		/// Sets the Outputs.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetOutputs(object instance, object value)
		{
			(instance as GraphNodeOutputModel).Outputs = (GraphNodeConnectorModel[])value;
		}

		/// <summary>
		/// Gets the Error.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <returns>the retrieved value of the Error property.</returns>
		private object GetError(object instance)
		{
			// Error comes back as a boxed bool. SetError accepts only a boxed bool and throws on
			// null.
			return (instance as GraphNodeOutputModel).Error;
		}
		
		/// <summary>
		/// Sets the Error.
		/// </summary>
		/// <param name="instance">The instance.</param>
		/// <param name="value">The value to set in the instance.</param>
		private void SetError(object instance, object value)
		{
			(instance as GraphNodeOutputModel).Error = (bool)value;
		}

}
}
