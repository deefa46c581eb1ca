/*
 * Exposes each property of GraphNodeConstModel to the ReflectionAccessors base under a string key,
 * so callers can read and write those properties by name through untyped object delegates. The
 * constructor pairs every key with one private getter and one private setter. Each getter casts
 * the incoming instance to GraphNodeConstModel and returns the property as object. Each setter
 * casts the instance the same way and casts the incoming value to the property's declared type
 * before assigning it.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeConstModel : ReflectionAccessors
	{
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeConstModel()
		{
			// Each key is the exact property name. Looking up a key such as "Bounds" therefore
			// reaches GetBounds and SetBounds; the order of registration has no effect on which
			// pair a key maps to.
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
			// Value is registered like the other string properties. SetValue accepts only a
			// string, so a constant of another type must arrive already converted to text.
			AddAccessor("Value", GetValue, SetValue);
			AddAccessor("Comment", GetComment, SetComment);
			AddAccessor("Outputs", GetOutputs, SetOutputs);
			AddAccessor("Error", GetError, SetError);
		}

		/// <summary>
		/// Every getter uses the as operator, so an instance of another type becomes null and the
		/// property access then throws NullReferenceException rather than InvalidCastException.
		/// Value-type properties such as DrawOrder come back boxed.
		/// </summary>
		private object GetDrawOrder(object instance)
		{
			return (instance as GraphNodeConstModel).DrawOrder;
		}

		/// <summary>
		/// The (int) cast unboxes the value, so it must be a boxed int exactly. A boxed 5 sets
		/// DrawOrder to 5, a boxed 5L throws InvalidCastException, and null throws
		/// NullReferenceException.
		/// </summary>
		private void SetDrawOrder(object instance, object value)
		{
			(instance as GraphNodeConstModel).DrawOrder = (int)value;
		}

		private object GetBlocking(object instance)
		{
			return (instance as GraphNodeConstModel).Blocking;
		}

		/// <summary>
		/// The bool cast follows the same unboxing rule as DrawOrder, so a null value cannot clear
		/// Blocking and instead throws.
		/// </summary>
		private void SetBlocking(object instance, object value)
		{
			(instance as GraphNodeConstModel).Blocking = (bool)value;
		}

		private object GetTitle(object instance)
		{
			return (instance as GraphNodeConstModel).Title;
		}

		/// <summary>
		/// A string cast lets null through, so passing null clears Title. A non-string value throws
		/// InvalidCastException.
		/// </summary>
		private void SetTitle(object instance, object value)
		{
			(instance as GraphNodeConstModel).Title = (string)value;
		}

		private object GetName(object instance)
		{
			return (instance as GraphNodeConstModel).Name;
		}

		private void SetName(object instance, object value)
		{
			(instance as GraphNodeConstModel).Name = (string)value;
		}

		private object GetColor(object instance)
		{
			return (instance as GraphNodeConstModel).Color;
		}

		private void SetColor(object instance, object value)
		{
			(instance as GraphNodeConstModel).Color = (Color)value;
		}

		private object GetBounds(object instance)
		{
			return (instance as GraphNodeConstModel).Bounds;
		}

		private void SetBounds(object instance, object value)
		{
			(instance as GraphNodeConstModel).Bounds = (Bounds)value;
		}

		private object GetLoopEnd(object instance)
		{
			return (instance as GraphNodeConstModel).LoopEnd;
		}

		/// <summary>
		/// LoopEnd is cast to Bounds, the same type as the Bounds property, so a value read from
		/// either accessor can be written to the other.
		/// </summary>
		private void SetLoopEnd(object instance, object value)
		{
			(instance as GraphNodeConstModel).LoopEnd = (Bounds)value;
		}

		private object GetInnerText(object instance)
		{
			return (instance as GraphNodeConstModel).InnerText;
		}

		/// <summary>
		/// The cast succeeds only when the runtime array type is string[], or when the value is
		/// null. An object[] that holds only strings still throws InvalidCastException.
		/// </summary>
		private void SetInnerText(object instance, object value)
		{
			(instance as GraphNodeConstModel).InnerText = (string[])value;
		}

		private object GetExecutionInputs(object instance)
		{
			return (instance as GraphNodeConstModel).ExecutionInputs;
		}

		/// <summary>
		/// ExecutionInputs, ExecutionOutputs, AllParameters, Inputs and Outputs all take
		/// GraphNodeConnectorModel[]. The setter assigns the array reference it is given, so that
		/// caller's array becomes the node's array.
		/// </summary>
		private void SetExecutionInputs(object instance, object value)
		{
			(instance as GraphNodeConstModel).ExecutionInputs = (GraphNodeConnectorModel[])value;
		}

		private object GetExecutionOutputs(object instance)
		{
			return (instance as GraphNodeConstModel).ExecutionOutputs;
		}

		private void SetExecutionOutputs(object instance, object value)
		{
			(instance as GraphNodeConstModel).ExecutionOutputs = (GraphNodeConnectorModel[])value;
		}

		private object GetAllParameters(object instance)
		{
			return (instance as GraphNodeConstModel).AllParameters;
		}

		private void SetAllParameters(object instance, object value)
		{
			(instance as GraphNodeConstModel).AllParameters = (GraphNodeConnectorModel[])value;
		}

		private object GetInputs(object instance)
		{
			return (instance as GraphNodeConstModel).Inputs;
		}

		private void SetInputs(object instance, object value)
		{
			(instance as GraphNodeConstModel).Inputs = (GraphNodeConnectorModel[])value;
		}

		private object GetExecutionScriptNodes(object instance)
		{
			return (instance as GraphNodeConstModel).ExecutionScriptNodes;
		}

		/// <summary>
		/// Both script-node accessors take ScriptNode[], and null passes the cast unchanged.
		/// </summary>
		private void SetExecutionScriptNodes(object instance, object value)
		{
			(instance as GraphNodeConstModel).ExecutionScriptNodes = (ScriptNode[])value;
		}

		private object GetOutputScriptNodes(object instance)
		{
			return (instance as GraphNodeConstModel).OutputScriptNodes;
		}

		private void SetOutputScriptNodes(object instance, object value)
		{
			(instance as GraphNodeConstModel).OutputScriptNodes = (ScriptNode[])value;
		}

		private object GetHint(object instance)
		{
			return (instance as GraphNodeConstModel).Hint;
		}

		private void SetHint(object instance, object value)
		{
			(instance as GraphNodeConstModel).Hint = (string)value;
		}

		private object GetId(object instance)
		{
			return (instance as GraphNodeConstModel).Id;
		}

		/// <summary>
		/// Id is a plain string assignment. This setter itself does not check that the id is unique
		/// or non-empty.
		/// </summary>
		private void SetId(object instance, object value)
		{
			(instance as GraphNodeConstModel).Id = (string)value;
		}

		private object GetValue(object instance)
		{
			return (instance as GraphNodeConstModel).Value;
		}

		private void SetValue(object instance, object value)
		{
			(instance as GraphNodeConstModel).Value = (string)value;
		}

		private object GetComment(object instance)
		{
			return (instance as GraphNodeConstModel).Comment;
		}

		private void SetComment(object instance, object value)
		{
			(instance as GraphNodeConstModel).Comment = (string)value;
		}

		private object GetOutputs(object instance)
		{
			return (instance as GraphNodeConstModel).Outputs;
		}

		private void SetOutputs(object instance, object value)
		{
			(instance as GraphNodeConstModel).Outputs = (GraphNodeConnectorModel[])value;
		}

		private object GetError(object instance)
		{
			return (instance as GraphNodeConstModel).Error;
		}

		/// <summary>
		/// Error unboxes to bool like Blocking, so a null or non-bool value throws instead of
		/// clearing the flag.
		/// </summary>
		private void SetError(object instance, object value)
		{
			(instance as GraphNodeConstModel).Error = (bool)value;
		}
	}
}
