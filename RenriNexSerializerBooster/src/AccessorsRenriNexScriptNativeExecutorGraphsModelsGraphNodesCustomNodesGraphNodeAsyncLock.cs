/*
 * Exposes each listed property of a GraphNodeAsyncLock through untyped get and set delegates keyed
 * by the property name as a string. The constructor registers one getter/setter pair per name with
 * the inherited AddAccessor, so code holding only an object and a name string can read or write
 * the property without reflection at call time. Every getter casts the instance with as and
 * returns the property boxed to object. Every setter casts the same way and then casts the
 * incoming object to the property's declared type before assigning it.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// The base ReflectionAccessors receives the registrations, and this class keeps no fields or
	/// state of its own.
	/// </summary>
	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeAsyncLock : ReflectionAccessors
	{
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeAsyncLock()
		{
			// Twenty names are registered, each tied to a property of the same name on
			// GraphNodeAsyncLock; the string passed here is the key callers must use, so renaming
			// a property needs the matching string changed too.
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
			AddAccessor("Breakpoint", GetBreakpoint, SetBreakpoint);
			AddAccessor("Comment", GetComment, SetComment);
			AddAccessor("Outputs", GetOutputs, SetOutputs);
			AddAccessor("Error", GetError, SetError);
		}

		/// <summary>
		/// If instance is not a GraphNodeAsyncLock, or is null, the as cast yields null and reading
		/// DrawOrder throws NullReferenceException; the same holds for every accessor below.
		/// </summary>
		private object GetDrawOrder(object instance)
		{
			// The Int32 is boxed into a new object on each call, so callers get a copy and changes
			// to it do not reach the node.
			return (instance as GraphNodeAsyncLock).DrawOrder;
		}

		/// <summary>
		/// (Int32)value is an unboxing cast, so value must be a boxed Int32: a boxed Int64 or Int16
		/// throws InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetDrawOrder(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).DrawOrder = (Int32)value;
		}

		private object GetBlocking(object instance)
		{
			return (instance as GraphNodeAsyncLock).Blocking;
		}

		/// <summary>
		/// Like the other Boolean setters, this needs a boxed bool; passing null throws rather than
		/// setting false.
		/// </summary>
		private void SetBlocking(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).Blocking = (Boolean)value;
		}

		private object GetTitle(object instance)
		{
			return (instance as GraphNodeAsyncLock).Title;
		}

		/// <summary>
		/// For String and array properties the cast accepts null, so null is stored as the property
		/// value.
		/// </summary>
		private void SetTitle(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).Title = (String)value;
		}

		private object GetName(object instance)
		{
			return (instance as GraphNodeAsyncLock).Name;
		}

		private void SetName(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).Name = (String)value;
		}

		private object GetColor(object instance)
		{
			return (instance as GraphNodeAsyncLock).Color;
		}

		/// <summary>
		/// Color and Bounds are cast by their exact types, so value must already hold that type; no
		/// conversion is done.
		/// </summary>
		private void SetColor(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).Color = (Color)value;
		}

		private object GetBounds(object instance)
		{
			return (instance as GraphNodeAsyncLock).Bounds;
		}

		private void SetBounds(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).Bounds = (Bounds)value;
		}

		private object GetLoopEnd(object instance)
		{
			return (instance as GraphNodeAsyncLock).LoopEnd;
		}

		/// <summary>
		/// LoopEnd uses the same Bounds type as Bounds, so a value read from one can be written to
		/// the other.
		/// </summary>
		private void SetLoopEnd(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).LoopEnd = (Bounds)value;
		}

		private object GetInnerText(object instance)
		{
			return (instance as GraphNodeAsyncLock).InnerText;
		}

		/// <summary>
		/// The array is assigned as the same reference that was passed in, so later changes to that
		/// array by the caller are seen through InnerText.
		/// </summary>
		private void SetInnerText(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).InnerText = (String[])value;
		}

		private object GetExecutionInputs(object instance)
		{
			// The getter returns the array reference from the property with no copy made here, so
			// changing its elements changes what the node holds.
			return (instance as GraphNodeAsyncLock).ExecutionInputs;
		}

		/// <summary>
		/// ExecutionInputs, ExecutionOutputs, AllParameters, Inputs and Outputs all take
		/// GraphNodeConnectorModel[]; an array of any other element type fails the cast.
		/// </summary>
		private void SetExecutionInputs(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).ExecutionInputs = (GraphNodeConnectorModel[])value;
		}

		private object GetExecutionOutputs(object instance)
		{
			return (instance as GraphNodeAsyncLock).ExecutionOutputs;
		}

		private void SetExecutionOutputs(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).ExecutionOutputs = (GraphNodeConnectorModel[])value;
		}

		private object GetAllParameters(object instance)
		{
			return (instance as GraphNodeAsyncLock).AllParameters;
		}

		private void SetAllParameters(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).AllParameters = (GraphNodeConnectorModel[])value;
		}

		private object GetInputs(object instance)
		{
			return (instance as GraphNodeAsyncLock).Inputs;
		}

		private void SetInputs(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).Inputs = (GraphNodeConnectorModel[])value;
		}

		private object GetExecutionScriptNodes(object instance)
		{
			return (instance as GraphNodeAsyncLock).ExecutionScriptNodes;
		}

		/// <summary>
		/// ExecutionScriptNodes and OutputScriptNodes take ScriptNode[] and are assigned as passed,
		/// with no null or length check.
		/// </summary>
		private void SetExecutionScriptNodes(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).ExecutionScriptNodes = (ScriptNode[])value;
		}

		private object GetOutputScriptNodes(object instance)
		{
			return (instance as GraphNodeAsyncLock).OutputScriptNodes;
		}

		private void SetOutputScriptNodes(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).OutputScriptNodes = (ScriptNode[])value;
		}

		private object GetHint(object instance)
		{
			return (instance as GraphNodeAsyncLock).Hint;
		}

		private void SetHint(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).Hint = (String)value;
		}

		private object GetId(object instance)
		{
			return (instance as GraphNodeAsyncLock).Id;
		}

		/// <summary>
		/// Id is written with no check for uniqueness or emptiness in this class.
		/// </summary>
		private void SetId(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).Id = (String)value;
		}

		private object GetBreakpoint(object instance)
		{
			return (instance as GraphNodeAsyncLock).Breakpoint;
		}

		private void SetBreakpoint(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).Breakpoint = (Boolean)value;
		}

		private object GetComment(object instance)
		{
			return (instance as GraphNodeAsyncLock).Comment;
		}

		private void SetComment(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).Comment = (String)value;
		}

		private object GetOutputs(object instance)
		{
			return (instance as GraphNodeAsyncLock).Outputs;
		}

		private void SetOutputs(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).Outputs = (GraphNodeConnectorModel[])value;
		}

		private object GetError(object instance)
		{
			return (instance as GraphNodeAsyncLock).Error;
		}

		/// <summary>
		/// As with Blocking and Breakpoint, Error must receive a boxed bool, or the unboxing cast
		/// throws.
		/// </summary>
		private void SetError(object instance, object value)
		{
			(instance as GraphNodeAsyncLock).Error = (Boolean)value;
		}
	}
}
