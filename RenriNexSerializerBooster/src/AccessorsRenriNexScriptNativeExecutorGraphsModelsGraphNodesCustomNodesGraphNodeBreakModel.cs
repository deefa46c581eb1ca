/*
 * Reads and writes each property of a GraphNodeBreakModel by name through untyped Object-based
 * delegates. The constructor registers a getter and setter pair for every property with the
 * ReflectionAccessors base through AddAccessor. Each getter takes an Object instance and returns
 * the property value as Object. Each setter takes an Object instance and an Object value, casts
 * the value to the property's declared type, and assigns it. The pairs keep no state of their own
 * and work on whatever instance is passed in.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Holds no fields, so one instance can serve any number of GraphNodeBreakModel objects.
	/// </summary>
	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeBreakModel : ReflectionAccessors
	{
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeBreakModel()
		{
			// Each key string is spelled exactly like the property its pair reads and writes,
			// covering 20 properties in all.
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
		/// Every getter uses an "as" cast, so an instance of another type becomes null and the
		/// property read throws NullReferenceException, not InvalidCastException.
		/// </summary>
		private Object GetDrawOrder(Object instance)
		{
			// Int32 and Boolean results come back boxed, so callers must unbox them to the exact
			// type.
			return (instance as GraphNodeBreakModel).DrawOrder;
		}

		/// <summary>
		/// Unboxing needs the boxed type to be exactly Int32. A boxed Int64 such as 5L throws
		/// InvalidCastException, and a null value throws NullReferenceException.
		/// </summary>
		private void SetDrawOrder(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).DrawOrder = (Int32)value;
		}

		private Object GetBlocking(Object instance)
		{
			return (instance as GraphNodeBreakModel).Blocking;
		}

		private void SetBlocking(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).Blocking = (System.Boolean)value;
		}

		private Object GetTitle(Object instance)
		{
			return (instance as GraphNodeBreakModel).Title;
		}

		/// <summary>
		/// String is a reference type, so a null value passes the cast and is assigned as null. A
		/// non-string value throws InvalidCastException.
		/// </summary>
		private void SetTitle(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).Title = (System.String)value;
		}

		private Object GetName(Object instance)
		{
			return (instance as GraphNodeBreakModel).Name;
		}

		private void SetName(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).Name = (System.String)value;
		}

		private Object GetColor(Object instance)
		{
			return (instance as GraphNodeBreakModel).Color;
		}

		/// <summary>
		/// The value must already be a RenriNex.Mathematics.Color. The cast does not convert from
		/// other colour representations.
		/// </summary>
		private void SetColor(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).Color = (RenriNex.Mathematics.Color)value;
		}

		private Object GetBounds(Object instance)
		{
			return (instance as GraphNodeBreakModel).Bounds;
		}

		private void SetBounds(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).Bounds = (RenriNex.Mathematics.Geometry.Bounds)value;
		}

		private Object GetLoopEnd(Object instance)
		{
			return (instance as GraphNodeBreakModel).LoopEnd;
		}

		/// <summary>
		/// Uses the same Bounds type as the Bounds accessor, but it writes the separate LoopEnd
		/// property.
		/// </summary>
		private void SetLoopEnd(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).LoopEnd = (RenriNex.Mathematics.Geometry.Bounds)value;
		}

		private Object GetInnerText(Object instance)
		{
			return (instance as GraphNodeBreakModel).InnerText;
		}

		/// <summary>
		/// An array cast does not convert elements. An Object[] that holds only strings still
		/// throws InvalidCastException, because its runtime type is not String[].
		/// </summary>
		private void SetInnerText(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).InnerText = (System.String[])value;
		}

		private Object GetExecutionInputs(Object instance)
		{
			return (instance as GraphNodeBreakModel).ExecutionInputs;
		}

		/// <summary>
		/// This cast also accepts arrays whose runtime element type derives from
		/// GraphNodeConnectorModel, because C# arrays are covariant for reference types.
		/// </summary>
		private void SetExecutionInputs(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).ExecutionInputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private Object GetExecutionOutputs(Object instance)
		{
			return (instance as GraphNodeBreakModel).ExecutionOutputs;
		}

		private void SetExecutionOutputs(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).ExecutionOutputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private Object GetAllParameters(Object instance)
		{
			return (instance as GraphNodeBreakModel).AllParameters;
		}

		private void SetAllParameters(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).AllParameters = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private Object GetInputs(Object instance)
		{
			return (instance as GraphNodeBreakModel).Inputs;
		}

		private void SetInputs(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).Inputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private Object GetExecutionScriptNodes(Object instance)
		{
			return (instance as GraphNodeBreakModel).ExecutionScriptNodes;
		}

		/// <summary>
		/// Takes a ScriptNode[] rather than connector models. The same exact-array-type rule as
		/// InnerText applies.
		/// </summary>
		private void SetExecutionScriptNodes(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).ExecutionScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value;
		}

		private Object GetOutputScriptNodes(Object instance)
		{
			return (instance as GraphNodeBreakModel).OutputScriptNodes;
		}

		private void SetOutputScriptNodes(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).OutputScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value;
		}

		private Object GetHint(Object instance)
		{
			return (instance as GraphNodeBreakModel).Hint;
		}

		private void SetHint(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).Hint = (System.String)value;
		}

		private Object GetId(Object instance)
		{
			return (instance as GraphNodeBreakModel).Id;
		}

		/// <summary>
		/// A null value is accepted and assigned, as for every string-typed setter here.
		/// </summary>
		private void SetId(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).Id = (System.String)value;
		}

		private Object GetBreakpoint(Object instance)
		{
			return (instance as GraphNodeBreakModel).Breakpoint;
		}

		/// <summary>
		/// A null value throws NullReferenceException when unboxed to Boolean. Booleans boxed as
		/// any other type throw InvalidCastException.
		/// </summary>
		private void SetBreakpoint(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).Breakpoint = (System.Boolean)value;
		}

		private Object GetComment(Object instance)
		{
			return (instance as GraphNodeBreakModel).Comment;
		}

		private void SetComment(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).Comment = (System.String)value;
		}

		private Object GetOutputs(Object instance)
		{
			return (instance as GraphNodeBreakModel).Outputs;
		}

		private void SetOutputs(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).Outputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private Object GetError(Object instance)
		{
			return (instance as GraphNodeBreakModel).Error;
		}

		/// <summary>
		/// Follows the same Boolean unboxing rule as Blocking and Breakpoint.
		/// </summary>
		private void SetError(Object instance, Object value)
		{
			(instance as GraphNodeBreakModel).Error = (System.Boolean)value;
		}
	}
}
