/*
 * Exposes the properties of GraphNodeWhileModel through name-keyed accessor pairs, so code that
 * holds a node only as object can read and write them. The constructor hands each property name,
 * with a getter and a setter delegate, to AddAccessor from the ReflectionAccessors base. Every
 * getter takes the node as object and returns the property value as object. Every setter casts the
 * incoming object back to the property's declared type before assigning it. No state is kept here
 * beyond whatever the base class holds after registration.
 */
using RenriNex.Engine.StaticReflection;

using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor;

using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Every accessor below assumes the instance passed in is a GraphNodeWhileModel. The as cast
	/// turns any other object, or null, into null, and the member access that follows then throws
	/// NullReferenceException.
	/// </summary>
	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeWhileModel : ReflectionAccessors
	{
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeWhileModel()
		{
			// Each string key is spelled exactly as the property it is paired with, and twenty
			// properties are registered in this order.
			AddAccessor("DrawOrder",GetDrawOrder,SetDrawOrder);
			AddAccessor("Blocking",GetBlocking,SetBlocking);
			AddAccessor("Title",GetTitle,SetTitle);
			AddAccessor("Name",GetName,SetName);
			AddAccessor("Color",GetColor,SetColor);
			AddAccessor("Bounds",GetBounds,SetBounds);
			AddAccessor("LoopEnd",GetLoopEnd,SetLoopEnd);
			AddAccessor("InnerText",GetInnerText,SetInnerText);
			AddAccessor("ExecutionInputs",GetExecutionInputs,SetExecutionInputs);
			AddAccessor("ExecutionOutputs",GetExecutionOutputs,SetExecutionOutputs);
			AddAccessor("AllParameters",GetAllParameters,SetAllParameters);
			AddAccessor("Inputs",GetInputs,SetInputs);
			AddAccessor("ExecutionScriptNodes",GetExecutionScriptNodes,SetExecutionScriptNodes);
			AddAccessor("OutputScriptNodes",GetOutputScriptNodes,SetOutputScriptNodes);
			AddAccessor("Hint",GetHint,SetHint);
			AddAccessor("Id",GetId,SetId);
			AddAccessor("Breakpoint",GetBreakpoint,SetBreakpoint);
			AddAccessor("Comment",GetComment,SetComment);
			AddAccessor("Outputs",GetOutputs,SetOutputs);
			AddAccessor("Error",GetError,SetError);
		}
		 /// <summary>
		 /// Value-type results such as this int are boxed on return, so each call hands back a new
		 /// object.
		 /// </summary>
		 private object GetDrawOrder(object instance)
		 {
			return (instance as GraphNodeWhileModel).DrawOrder;
		 }
		 /// <summary>
		 /// Unboxing with (int) succeeds only for a boxed int. A boxed long or short throws
		 /// InvalidCastException, and a null value throws NullReferenceException.
		 /// </summary>
		 private void SetDrawOrder(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).DrawOrder = (int)value;
		 }
		 private object GetBlocking(object instance)
		 {
			return (instance as GraphNodeWhileModel).Blocking;
		 }
		 /// <summary>
		 /// The unboxing rule from DrawOrder applies here too: only a boxed bool is accepted.
		 /// </summary>
		 private void SetBlocking(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).Blocking = (bool)value;
		 }
		 private object GetTitle(object instance)
		 {
			return (instance as GraphNodeWhileModel).Title;
		 }
		 /// <summary>
		 /// For string properties, a null value passes the cast and assigns null, while any
		 /// non-string object throws InvalidCastException.
		 /// </summary>
		 private void SetTitle(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).Title = (string)value;
		 }
		 private object GetName(object instance)
		 {
			return (instance as GraphNodeWhileModel).Name;
		 }
		 private void SetName(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).Name = (string)value;
		 }
		 private object GetColor(object instance)
		 {
			return (instance as GraphNodeWhileModel).Color;
		 }
		 private void SetColor(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).Color = (Color)value;
		 }
		 private object GetBounds(object instance)
		 {
			return (instance as GraphNodeWhileModel).Bounds;
		 }
		 private void SetBounds(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).Bounds = (Bounds)value;
		 }
		 private object GetLoopEnd(object instance)
		 {
			return (instance as GraphNodeWhileModel).LoopEnd;
		 }
		 /// <summary>
		 /// LoopEnd is declared with the same Bounds type as the Bounds property, so a value read
		 /// from either key has the shape both setters expect.
		 /// </summary>
		 private void SetLoopEnd(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).LoopEnd = (Bounds)value;
		 }
		 private object GetInnerText(object instance)
		 {
			return (instance as GraphNodeWhileModel).InnerText;
		 }
		 /// <summary>
		 /// The cast passes the caller's array reference straight to the property, without copying
		 /// elements here.
		 /// </summary>
		 private void SetInnerText(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).InnerText = (string[])value;
		 }
		 private object GetExecutionInputs(object instance)
		 {
			return (instance as GraphNodeWhileModel).ExecutionInputs;
		 }
		 /// <summary>
		 /// Array casts check the runtime array type. A GraphNodeConnectorModel[], or an array of a
		 /// type derived from it, is accepted through array covariance. An object[] holding
		 /// connectors throws InvalidCastException.
		 /// </summary>
		 private void SetExecutionInputs(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).ExecutionInputs = (GraphNodeConnectorModel[])value;
		 }
		 private object GetExecutionOutputs(object instance)
		 {
			return (instance as GraphNodeWhileModel).ExecutionOutputs;
		 }
		 private void SetExecutionOutputs(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).ExecutionOutputs = (GraphNodeConnectorModel[])value;
		 }
		 private object GetAllParameters(object instance)
		 {
			return (instance as GraphNodeWhileModel).AllParameters;
		 }
		 private void SetAllParameters(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).AllParameters = (GraphNodeConnectorModel[])value;
		 }
		 private object GetInputs(object instance)
		 {
			return (instance as GraphNodeWhileModel).Inputs;
		 }
		 private void SetInputs(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).Inputs = (GraphNodeConnectorModel[])value;
		 }
		 private object GetExecutionScriptNodes(object instance)
		 {
			return (instance as GraphNodeWhileModel).ExecutionScriptNodes;
		 }
		 /// <summary>
		 /// ScriptNode[] follows the same runtime array-type check as the connector arrays, so the
		 /// array itself must be typed ScriptNode or a derived element type.
		 /// </summary>
		 private void SetExecutionScriptNodes(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).ExecutionScriptNodes = (ScriptNode[])value;
		 }
		 private object GetOutputScriptNodes(object instance)
		 {
			return (instance as GraphNodeWhileModel).OutputScriptNodes;
		 }
		 private void SetOutputScriptNodes(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).OutputScriptNodes = (ScriptNode[])value;
		 }
		 private object GetHint(object instance)
		 {
			return (instance as GraphNodeWhileModel).Hint;
		 }
		 private void SetHint(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).Hint = (string)value;
		 }
		 private object GetId(object instance)
		 {
			return (instance as GraphNodeWhileModel).Id;
		 }
		 /// <summary>
		 /// Id is assigned like any other string here, and this setter does no check for duplicates
		 /// or empty text.
		 /// </summary>
		 private void SetId(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).Id = (string)value;
		 }
		 private object GetBreakpoint(object instance)
		 {
			return (instance as GraphNodeWhileModel).Breakpoint;
		 }
		 private void SetBreakpoint(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).Breakpoint = (bool)value;
		 }
		 private object GetComment(object instance)
		 {
			return (instance as GraphNodeWhileModel).Comment;
		 }
		 private void SetComment(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).Comment = (string)value;
		 }
		 private object GetOutputs(object instance)
		 {
			return (instance as GraphNodeWhileModel).Outputs;
		 }
		 private void SetOutputs(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).Outputs = (GraphNodeConnectorModel[])value;
		 }
		 private object GetError(object instance)
		 {
			return (instance as GraphNodeWhileModel).Error;
		 }
		 /// <summary>
		 /// Error, like Blocking and Breakpoint, accepts only a boxed bool. A null value throws
		 /// NullReferenceException.
		 /// </summary>
		 private void SetError(object instance, object value)
		 {
			(instance as GraphNodeWhileModel).Error = (bool)value;
		 }
	}
}
