/*
 * Maps property names of a graph node execution-operation model to untyped getter and setter
 * delegates, so code that holds only object references can read and write those properties by key.
 * The constructor registers each name with AddAccessor on the ReflectionAccessors base, pairing a
 * Func<object, object> reader with an Action<object, object> writer. Each reader converts the
 * incoming instance with as and reads the member through a named type. Each writer does the same,
 * then casts the incoming value to the property's declared type before assigning it. The class
 * keeps no fields, and every delegate acts on whatever instance it is handed, so one accessor
 * object can serve many models.
 */
using System;

using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster {
/// <summary>
/// The private methods below are referenced only by the delegates built in the constructor, so
/// outside code reaches them only through whatever the base exposes for the registered names.
/// </summary>
public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeExecutoinOperationModel : ReflectionAccessors
{
    /// <summary>
    /// Registers twenty-two name/delegate pairs. The keys are plain strings and the methods are
    /// bound as method groups, so renaming a method leaves its key unchanged. Changing a key string
    /// does not rename the model property, so key and property must be kept in step by hand.
    /// </summary>
    public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeExecutoinOperationModel()
    {
        base.AddAccessor("DrawOrder", new  Func<object, object>(GetDrawOrder), new  Action<object, object>(SetDrawOrder));
        base.AddAccessor("Blocking", new  Func<object, object>(GetBlocking), new  Action<object, object>(SetBlocking));
        base.AddAccessor("Title", new  Func<object, object>(GetTitle), new  Action<object, object>(SetTitle));
        base.AddAccessor("Name", new  Func<object, object>(GetName), new  Action<object, object>(SetName));
        base.AddAccessor("Color", new  Func<object, object>(GetColor), new  Action<object, object>(SetColor));
        base.AddAccessor("Bounds", new  Func<object, object>(GetBounds), new  Action<object, object>(SetBounds));
        // LoopEnd is read and written with the same Bounds type as the Bounds entry above, so
        // SetLoopEnd accepts only a value boxed as that type.
        base.AddAccessor("LoopEnd", new  Func<object, object>(GetLoopEnd), new  Action<object, object>(SetLoopEnd));
        base.AddAccessor("InnerText", new  Func<object, object>(GetInnerText), new  Action<object, object>(SetInnerText));
        // ExecutionInputs, ExecutionOutputs, AllParameters, Inputs and Outputs all use
        // GraphNodeConnectorModel arrays.
        base.AddAccessor("ExecutionInputs", new  Func<object, object>(GetExecutionInputs), new  Action<object, object>(SetExecutionInputs));
        base.AddAccessor("ExecutionOutputs", new  Func<object, object>(GetExecutionOutputs), new  Action<object, object>(SetExecutionOutputs));
        base.AddAccessor("AllParameters", new  Func<object, object>(GetAllParameters), new  Action<object, object>(SetAllParameters));
        base.AddAccessor("Inputs", new  Func<object, object>(GetInputs), new  Action<object, object>(SetInputs));
        base.AddAccessor("ExecutionScriptNodes", new  Func<object, object>(GetExecutionScriptNodes), new  Action<object, object>(SetExecutionScriptNodes));
        base.AddAccessor("OutputScriptNodes", new  Func<object, object>(GetOutputScriptNodes), new  Action<object, object>(SetOutputScriptNodes));
        base.AddAccessor("Hint", new  Func<object, object>(GetHint), new  Action<object, object>(SetHint));
        // Id is reached through GraphIdModel rather than GraphNodeModel, as its getter and setter
        // show.
        base.AddAccessor("Id", new  Func<object, object>(GetId), new  Action<object, object>(SetId));
        // Await is the only entry whose methods use GraphNodeExecutoinOperationModel directly,
        // with no second cast.
        base.AddAccessor("Await", new  Func<object, object>(GetAwait), new  Action<object, object>(SetAwait));
        // LocalizationId is reached through GraphNodeSyncExecutoinOperationModel.
        base.AddAccessor("LocalizationId", new  Func<object, object>(GetLocalizationId), new  Action<object, object>(SetLocalizationId));
        // Breakpoint is reached through GraphNodeExecutoinModel, unlike the GraphNodeModel members
        // around it.
        base.AddAccessor("Breakpoint", new  Func<object, object>(GetBreakpoint), new  Action<object, object>(SetBreakpoint));
        base.AddAccessor("Comment", new  Func<object, object>(GetComment), new  Action<object, object>(SetComment));
        base.AddAccessor("Outputs", new  Func<object, object>(GetOutputs), new  Action<object, object>(SetOutputs));
        base.AddAccessor("Error", new  Func<object, object>(GetError), new  Action<object, object>(SetError));
    }
			
	/// <summary>
	/// The int is boxed on return. If instance is null or not a GraphNodeExecutoinOperationModel,
	/// as yields null, the outer reference cast lets null through, and the member access throws
	/// NullReferenceException rather than InvalidCastException.
	/// </summary>
	private object GetDrawOrder(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).DrawOrder;
	}
			
	/// <summary>
	/// Unboxing with (int) demands a boxed int exactly. A null value throws NullReferenceException,
	/// and a boxed long or short throws InvalidCastException, so passing 3L fails where 3 succeeds.
	/// </summary>
	private void SetDrawOrder(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).DrawOrder = (int)value;
	}
			
	/// <summary>
	/// Returns the bool boxed. Reads on a null or wrong-typed instance fail in the same way as
	/// GetDrawOrder.
	/// </summary>
	private object GetBlocking(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Blocking;
	}
			
	/// <summary>
	/// Like SetDrawOrder, this unboxes strictly. Only a boxed bool is accepted, and null throws.
	/// </summary>
	private void SetBlocking(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Blocking = (bool)value;
	}
			
	/// <summary>
	/// The member is read through GraphNodeModel, so lookup binds to that type's declaration of
	/// Title.
	/// </summary>
	private object GetTitle(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Title;
	}
			
	/// <summary>
	/// A (string) cast accepts null, so a null value sets Title to null instead of throwing. Any
	/// non-string value throws InvalidCastException.
	/// </summary>
	private void SetTitle(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Title = (string)value;
	}
			
	/// <summary>
	/// Same path as GetTitle: the as conversion, then the GraphNodeModel cast, then the read.
	/// </summary>
	private object GetName(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Name;
	}
			
	/// <summary>
	/// Null is accepted and stored, as in SetTitle.
	/// </summary>
	private void SetName(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Name = (string)value;
	}
			
	/// <summary>
	/// Returns Color as an object. The caller must cast it back to RenriNex.Mathematics.Color to
	/// use it.
	/// </summary>
	private object GetColor(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Color;
	}
			
	/// <summary>
	/// The fully qualified cast binds value to RenriNex.Mathematics.Color. Anything boxed as
	/// another type throws InvalidCastException.
	/// </summary>
	private void SetColor(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Color = (RenriNex.Mathematics.Color)value;
	}
			
	/// <summary>
	/// Returns the Bounds member as an object, read through GraphNodeModel.
	/// </summary>
	private object GetBounds(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Bounds;
	}
			
	/// <summary>
	/// The value must be a RenriNex.Mathematics.Geometry.Bounds. The same type is required by
	/// SetLoopEnd.
	/// </summary>
	private void SetBounds(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Bounds = (RenriNex.Mathematics.Geometry.Bounds)value;
	}
			
	/// <summary>
	/// LoopEnd shares its type with Bounds, so the two results can be handled by the same caller
	/// code.
	/// </summary>
	private object GetLoopEnd(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).LoopEnd;
	}
			
	/// <summary>
	/// The cast is identical to SetBounds, and a mismatched type throws InvalidCastException before
	/// any assignment.
	/// </summary>
	private void SetLoopEnd(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).LoopEnd = (RenriNex.Mathematics.Geometry.Bounds)value;
	}
			
	/// <summary>
	/// Returns whatever the InnerText member yields; nothing is copied here.
	/// </summary>
	private object GetInnerText(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).InnerText;
	}
			
	/// <summary>
	/// The array reference passed in is assigned as-is, so the caller and the model share one
	/// string array afterwards. Null passes the cast and is stored.
	/// </summary>
	private void SetInnerText(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).InnerText = (System.String[])value;
	}
			
	/// <summary>
	/// Returns the member's value without copying in this method.
	/// </summary>
	private object GetExecutionInputs(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).ExecutionInputs;
	}
			
	/// <summary>
	/// Like the other array setters, this stores the caller's array reference. Later edits to that
	/// array by the caller are seen through the model.
	/// </summary>
	private void SetExecutionInputs(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).ExecutionInputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
	}
			
	/// <summary>
	/// Read through GraphNodeModel, like ExecutionInputs.
	/// </summary>
	private object GetExecutionOutputs(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).ExecutionOutputs;
	}
			
	/// <summary>
	/// Accepts only a GraphNodeConnectorModel array or null. The reference is stored without
	/// copying.
	/// </summary>
	private void SetExecutionOutputs(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).ExecutionOutputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
	}
			
	/// <summary>
	/// Returns the AllParameters member as produced by the model; this accessor adds no filtering.
	/// </summary>
	private object GetAllParameters(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).AllParameters;
	}
			
	/// <summary>
	/// Stores the given connector array reference directly. It has the same cast rules as SetInputs
	/// and SetOutputs.
	/// </summary>
	private void SetAllParameters(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).AllParameters = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
	}
			
	/// <summary>
	/// Returns Inputs through GraphNodeModel.
	/// </summary>
	private object GetInputs(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Inputs;
	}
			
	/// <summary>
	/// A connector array, or null, is stored as passed.
	/// </summary>
	private void SetInputs(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Inputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
	}
			
	/// <summary>
	/// Returns the ScriptNode array member as an object.
	/// </summary>
	private object GetExecutionScriptNodes(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).ExecutionScriptNodes;
	}
			
	/// <summary>
	/// The value must be a ScriptNode array or null. OutputScriptNodes uses the same element type.
	/// </summary>
	private void SetExecutionScriptNodes(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).ExecutionScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value;
	}
			
	/// <summary>
	/// Same path as GetExecutionScriptNodes.
	/// </summary>
	private object GetOutputScriptNodes(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).OutputScriptNodes;
	}
			
	/// <summary>
	/// Stores the caller's ScriptNode array reference unchanged.
	/// </summary>
	private void SetOutputScriptNodes(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).OutputScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value;
	}
			
	/// <summary>
	/// Returns Hint read through GraphNodeModel.
	/// </summary>
	private object GetHint(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Hint;
	}
			
	/// <summary>
	/// Null is allowed, and any non-string throws InvalidCastException.
	/// </summary>
	private void SetHint(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Hint = (string)value;
	}
			
	/// <summary>
	/// The member is read through GraphIdModel, so lookup binds to Id as declared on that type. A
	/// null or wrong-typed instance ends in NullReferenceException as in the other getters.
	/// </summary>
	private object GetId(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Id;
	}
			
	/// <summary>
	/// Writes Id through GraphIdModel. A null value is stored as is.
	/// </summary>
	private void SetId(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Id = (string)value;
	}
			
	/// <summary>
	/// The bool is read straight from the as result. If the conversion fails, the access throws
	/// NullReferenceException.
	/// </summary>
	private object GetAwait(object instance)
	{
		return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel).Await;
	}
			
	/// <summary>
	/// Only a boxed bool is accepted. Null or another type throws before the model changes.
	/// </summary>
	private void SetAwait(object instance, object value)
	{
		(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel).Await = (bool)value;
	}
			
	/// <summary>
	/// The member is read through GraphNodeSyncExecutoinOperationModel, so the LocalizationId that
	/// is reached is the one declared on that type. A null instance still passes the cast and fails
	/// at the access.
	/// </summary>
	private object GetLocalizationId(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeSyncExecutoinOperationModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).LocalizationId;
	}
			
	/// <summary>
	/// A string or null is written through the same GraphNodeSyncExecutoinOperationModel cast.
	/// </summary>
	private void SetLocalizationId(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeSyncExecutoinOperationModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).LocalizationId = (string)value;
	}
			
	/// <summary>
	/// Breakpoint is read through GraphNodeExecutoinModel and returned boxed.
	/// </summary>
	private object GetBreakpoint(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Breakpoint;
	}
			
	/// <summary>
	/// The value must be a boxed bool; null throws NullReferenceException.
	/// </summary>
	private void SetBreakpoint(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Breakpoint = (bool)value;
	}
			
	/// <summary>
	/// Returns Comment read through GraphNodeModel.
	/// </summary>
	private object GetComment(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Comment;
	}
			
	/// <summary>
	/// Null is stored, and non-strings throw InvalidCastException.
	/// </summary>
	private void SetComment(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Comment = (string)value;
	}
			
	/// <summary>
	/// Returns Outputs as produced by the model.
	/// </summary>
	private object GetOutputs(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Outputs;
	}
			
	/// <summary>
	/// Stores the connector array reference given, with no copy.
	/// </summary>
	private void SetOutputs(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Outputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
	}
			
	/// <summary>
	/// Returns the Error flag boxed as bool.
	/// </summary>
	private object GetError(object instance)
	{
		return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Error;
	}
			
	/// <summary>
	/// Only a boxed bool is accepted. This is the last of the twenty-two registered pairs.
	/// </summary>
	private void SetError(object instance, object value)
	{
		((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)).Error = (bool)value;
	}
}
}
