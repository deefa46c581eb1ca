/*
 * Gives name-based read and write access to the properties of a GraphNodeDynamicCallScript node,
 * with no runtime reflection over the node type. The constructor pairs each property name with a
 * getter and a setter and registers the triple through the inherited AddAccessor. Each getter
 * takes the node as object and returns the property value boxed as object. Each setter takes the
 * node and an object, casts the value to the property's declared type and assigns it. Callers go
 * through the base class by property name, so a registered name must match the property it reads
 * and writes.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Holds no state of its own: each member works only on the instance it is handed, so one
	/// accessor object can serve any number of nodes.
	/// </summary>
	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeDynamicCallScript : ReflectionAccessors
	{
		/// <summary>
		/// Registers 21 properties, one AddAccessor call each, binding a name string to a matching
		/// getter and setter method group.
		/// </summary>
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeDynamicCallScript()
		{
			// A typo in a name string still compiles, but lookups by the real property name would
			// then not match this entry.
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
			AddAccessor("Await",GetAwait,SetAwait);
			AddAccessor("Breakpoint",GetBreakpoint,SetBreakpoint);
			AddAccessor("Comment",GetComment,SetComment);
			AddAccessor("Outputs",GetOutputs,SetOutputs);
			AddAccessor("Error",GetError,SetError);
		}
		/// <summary>
		/// The `as` cast gives null for a null instance or any other type, so the member access
		/// then throws NullReferenceException rather than InvalidCastException.
		/// </summary>
		private object GetDrawOrder(object instance) { return (instance as GraphNodeDynamicCallScript).DrawOrder; }
		/// <summary>
		/// Unboxing needs a boxed int exactly: a boxed long or short throws InvalidCastException,
		/// and a null value throws NullReferenceException.
		/// </summary>
		private void SetDrawOrder(object instance, object value) { (instance as GraphNodeDynamicCallScript).DrawOrder = (int)value; }
		private object GetBlocking(object instance) { return (instance as GraphNodeDynamicCallScript).Blocking; }
		/// <summary>
		/// Same rule as DrawOrder, for bool: the value must be a boxed bool, and null throws.
		/// </summary>
		private void SetBlocking(object instance, object value) { (instance as GraphNodeDynamicCallScript).Blocking = (bool)value; }
		private object GetTitle(object instance) { return (instance as GraphNodeDynamicCallScript).Title; }
		/// <summary>
		/// A string cast accepts null, so this setter can clear Title, while a non-string value
		/// throws InvalidCastException.
		/// </summary>
		private void SetTitle(object instance, object value) { (instance as GraphNodeDynamicCallScript).Title = (string)value; }
		private object GetName(object instance) { return (instance as GraphNodeDynamicCallScript).Name; }
		private void SetName(object instance, object value) { (instance as GraphNodeDynamicCallScript).Name = (string)value; }
		private object GetColor(object instance) { return (instance as GraphNodeDynamicCallScript).Color; }
		/// <summary>
		/// The value must already be a Color; this setter does no conversion from other types.
		/// </summary>
		private void SetColor(object instance, object value) { (instance as GraphNodeDynamicCallScript).Color = (Color)value; }
		private object GetBounds(object instance) { return (instance as GraphNodeDynamicCallScript).Bounds; }
		private void SetBounds(object instance, object value) { (instance as GraphNodeDynamicCallScript).Bounds = (Bounds)value; }
		private object GetLoopEnd(object instance) { return (instance as GraphNodeDynamicCallScript).LoopEnd; }
		/// <summary>
		/// LoopEnd has the same Bounds type as Bounds, so the same kind of value fits either one.
		/// </summary>
		private void SetLoopEnd(object instance, object value) { (instance as GraphNodeDynamicCallScript).LoopEnd = (Bounds)value; }
		private object GetInnerText(object instance) { return (instance as GraphNodeDynamicCallScript).InnerText; }
		/// <summary>
		/// The cast does not copy the array: the node keeps the caller's string[] reference, and
		/// later changes to that array show through.
		/// </summary>
		private void SetInnerText(object instance, object value) { (instance as GraphNodeDynamicCallScript).InnerText = (string[])value; }
		private object GetExecutionInputs(object instance) { return (instance as GraphNodeDynamicCallScript).ExecutionInputs; }
		/// <summary>
		/// Only a GraphNodeConnectorModel[] or a covariant array of a derived element type passes
		/// this cast; a List or object[] throws InvalidCastException.
		/// </summary>
		private void SetExecutionInputs(object instance, object value) { (instance as GraphNodeDynamicCallScript).ExecutionInputs = (GraphNodeConnectorModel[])value; }
		private object GetExecutionOutputs(object instance) { return (instance as GraphNodeDynamicCallScript).ExecutionOutputs; }
		private void SetExecutionOutputs(object instance, object value) { (instance as GraphNodeDynamicCallScript).ExecutionOutputs = (GraphNodeConnectorModel[])value; }
		private object GetAllParameters(object instance) { return (instance as GraphNodeDynamicCallScript).AllParameters; }
		private void SetAllParameters(object instance, object value) { (instance as GraphNodeDynamicCallScript).AllParameters = (GraphNodeConnectorModel[])value; }
		private object GetInputs(object instance) { return (instance as GraphNodeDynamicCallScript).Inputs; }
		private void SetInputs(object instance, object value) { (instance as GraphNodeDynamicCallScript).Inputs = (GraphNodeConnectorModel[])value; }
		private object GetExecutionScriptNodes(object instance) { return (instance as GraphNodeDynamicCallScript).ExecutionScriptNodes; }
		/// <summary>
		/// A ScriptNode[] is stored by reference, just as the connector arrays above are, and a
		/// null value passes the cast.
		/// </summary>
		private void SetExecutionScriptNodes(object instance, object value) { (instance as GraphNodeDynamicCallScript).ExecutionScriptNodes = (ScriptNode[])value; }
		private object GetOutputScriptNodes(object instance) { return (instance as GraphNodeDynamicCallScript).OutputScriptNodes; }
		private void SetOutputScriptNodes(object instance, object value) { (instance as GraphNodeDynamicCallScript).OutputScriptNodes = (ScriptNode[])value; }
		private object GetHint(object instance) { return (instance as GraphNodeDynamicCallScript).Hint; }
		private void SetHint(object instance, object value) { (instance as GraphNodeDynamicCallScript).Hint = (string)value; }
		private object GetId(object instance) { return (instance as GraphNodeDynamicCallScript).Id; }
		/// <summary>
		/// The Id setter passes whatever string it gets straight through, with no check for null,
		/// emptiness or duplicates.
		/// </summary>
		private void SetId(object instance, object value) { (instance as GraphNodeDynamicCallScript).Id = (string)value; }
		private object GetAwait(object instance) { return (instance as GraphNodeDynamicCallScript).Await; }
		private void SetAwait(object instance, object value) { (instance as GraphNodeDynamicCallScript).Await = (bool)value; }
		private object GetBreakpoint(object instance) { return (instance as GraphNodeDynamicCallScript).Breakpoint; }
		private void SetBreakpoint(object instance, object value) { (instance as GraphNodeDynamicCallScript).Breakpoint = (bool)value; }
		private object GetComment(object instance) { return (instance as GraphNodeDynamicCallScript).Comment; }
		private void SetComment(object instance, object value) { (instance as GraphNodeDynamicCallScript).Comment = (string)value; }
		private object GetOutputs(object instance) { return (instance as GraphNodeDynamicCallScript).Outputs; }
		private void SetOutputs(object instance, object value) { (instance as GraphNodeDynamicCallScript).Outputs = (GraphNodeConnectorModel[])value; }
		private object GetError(object instance) { return (instance as GraphNodeDynamicCallScript).Error; }
		/// <summary>
		/// As with the other bool setters, a null or non-bool value throws before the node is
		/// changed.
		/// </summary>
		private void SetError(object instance, object value) { (instance as GraphNodeDynamicCallScript).Error = (bool)value; }
	}
}
