/*
 * Exposes each listed property of GraphDragDataContext through a pair of untyped delegates, so
 * code that holds only an object and a string key can read or write it. The constructor registers
 * twenty key/getter/setter triples with the inherited AddAccessor. Each getter narrows the
 * instance with an as cast and returns the property as object. Each setter narrows the instance
 * the same way and casts the incoming value to the property's declared type before assigning it.
 * The class keeps no fields of its own, and values pass through unchanged.
 */
using RenriNex.Engine.Serialization;
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Core;
using RenriNex.Script.NativeExecutor.GraphsModels;
namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// If an instance is not a GraphDragDataContext, the as cast yields null and the following
	/// member access throws NullReferenceException rather than InvalidCastException.
	/// </summary>
	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDragDataContext : ReflectionAccessors
	{
		/// <summary>
		/// Each string key equals the name of the property its delegates reach. A key and its
		/// delegate pair must be edited together, because a mismatch compiles cleanly and silently
		/// routes that name to another property.
		/// </summary>
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDragDataContext()
		{
			// Values is typed INamed[]. Through array covariance, its setter also accepts an array
			// whose element type is a class implementing INamed, and a null value passes the cast
			// and is assigned.
			AddAccessor("Values", GetValues, SetValues);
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
			AddAccessor("Comment", GetComment, SetComment);
			AddAccessor("Outputs", GetOutputs, SetOutputs);
			AddAccessor("Error", GetError, SetError);
		}
		private object GetValues(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Values;
		}
	    private void SetValues(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Values = (INamed[])value;
		}
		/// <summary>
		/// DrawOrder is an int, so the returned object is a boxed copy, and changing it does not
		/// reach the instance.
		/// </summary>
		private object GetDrawOrder(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).DrawOrder;
		}
	    /// <summary>
	    /// Unboxing needs a boxed int exactly. A boxed long or short throws InvalidCastException,
	    /// and null throws NullReferenceException.
	    /// </summary>
	    private void SetDrawOrder(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).DrawOrder = (int)value;
		}
		private object GetBlocking(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Blocking;
		}
	    /// <summary>
	    /// Blocking follows the same unboxing rule as DrawOrder, with bool. For example, a boxed
	    /// int 1 is rejected rather than read as true.
	    /// </summary>
	    private void SetBlocking(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Blocking = (bool)value;
		}
		private object GetTitle(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Title;
		}
	    private void SetTitle(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Title = (string)value;
		}
		private object GetName(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Name;
		}
	    private void SetName(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Name = (string)value;
		}
		private object GetColor(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Color;
		}
	    /// <summary>
	    /// A cast from object never applies a user-defined conversion, so any value whose runtime
	    /// type is not Color throws InvalidCastException instead of being converted.
	    /// </summary>
	    private void SetColor(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Color = (Color)value;
		}
		private object GetBounds(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Bounds;
		}
	    private void SetBounds(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Bounds = (Bounds)value;
		}
		private object GetLoopEnd(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).LoopEnd;
		}
	    /// <summary>
	    /// LoopEnd shares the Bounds type with the Bounds key, and both setters apply the same
	    /// cast, so a value read through one key can be written through the other.
	    /// </summary>
	    private void SetLoopEnd(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).LoopEnd = (Bounds)value;
		}
		private object GetInnerText(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).InnerText;
		}
	    /// <summary>
	    /// The setter requires an actual string[]. A List&lt;string&gt; or any other sequence of
	    /// strings throws InvalidCastException.
	    /// </summary>
	    private void SetInnerText(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).InnerText = (string[])value;
		}
		private object GetExecutionInputs(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).ExecutionInputs;
		}
	    /// <summary>
	    /// ExecutionInputs, ExecutionOutputs, AllParameters, Inputs and Outputs all take
	    /// GraphNodeConnectorModel[]. A value meant for one of them casts successfully under any of
	    /// the others, so only the key decides which property receives it.
	    /// </summary>
	    private void SetExecutionInputs(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).ExecutionInputs = (GraphNodeConnectorModel[])value;
		}
		private object GetExecutionOutputs(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).ExecutionOutputs;
		}
	    private void SetExecutionOutputs(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).ExecutionOutputs = (GraphNodeConnectorModel[])value;
		}
		private object GetAllParameters(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).AllParameters;
		}
	    private void SetAllParameters(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).AllParameters = (GraphNodeConnectorModel[])value;
		}
		private object GetInputs(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Inputs;
		}
	    private void SetInputs(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Inputs = (GraphNodeConnectorModel[])value;
		}
		/// <summary>
		/// The script node arrays are named through the Script.NativeExecutor qualifier, which
		/// resolves inside the RenriNex namespace. The cast therefore accepts only arrays of that
		/// ScriptNode type.
		/// </summary>
		private object GetExecutionScriptNodes(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).ExecutionScriptNodes;
		}
	    private void SetExecutionScriptNodes(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).ExecutionScriptNodes = (Script.NativeExecutor.ScriptNode[])value;
		}
		private object GetOutputScriptNodes(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).OutputScriptNodes;
		}
	    private void SetOutputScriptNodes(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).OutputScriptNodes = (Script.NativeExecutor.ScriptNode[])value;
		}
		private object GetHint(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Hint;
		}
	    private void SetHint(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Hint = (string)value;
		}
		private object GetId(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Id;
		}
	    /// <summary>
	    /// Id, like Title, Name, Hint and Comment, takes a string. A null value passes the cast and
	    /// is assigned as null.
	    /// </summary>
	    private void SetId(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Id = (string)value;
		}
		private object GetComment(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Comment;
		}
	    private void SetComment(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Comment = (string)value;
		}
		private object GetOutputs(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Outputs;
		}
	    private void SetOutputs(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Outputs = (GraphNodeConnectorModel[])value;
		}
		private object GetError(object instance)
		{
			return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Error;
		}
	    /// <summary>
	    /// Error unboxes to bool like Blocking, so a value of any other type fails the cast, and
	    /// null throws.
	    /// </summary>
	    private void SetError(object instance, object value)
		{
			(instance as Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext).Error = (bool)value;
		}
	}
}
