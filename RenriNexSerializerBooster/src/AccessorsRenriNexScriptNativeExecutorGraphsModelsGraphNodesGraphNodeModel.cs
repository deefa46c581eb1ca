/*
 * Exposes the properties of GraphNodeModel by string name, so that code holding only an object can
 * read and write them. The constructor registers nineteen name, getter and setter triples with the
 * ReflectionAccessors base through AddAccessor. Each getter casts the instance with "as" and
 * returns the property as an object, which boxes value types. Each setter casts the instance the
 * same way and applies an explicit cast to the value before assigning it. All the methods are
 * private, so calls reach them only through the delegates handed to AddAccessor.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Accessors for GraphNodeModel. They cover the same properties as the label and exit
	/// accessors, minus LabelName and ExitName, so the names shared by all three classes must stay
	/// in step with one another.
	/// </summary>
	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeModel : ReflectionAccessors
	{
		/// <summary>
		/// Only the method bodies tie each key to a property, because the keys are string literals.
		/// Renaming a property on GraphNodeModel breaks the compile inside the matching methods,
		/// but the key string stays as it is unless it is edited by hand.
		/// </summary>
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeModel()
		{
			// Each name is registered once. If a name were added twice, the result would depend on
			// AddAccessor, which is not part of this class.
			AddAccessor("DrawOrder", GetDrawOrder, SetDrawOrder);
			// Blocking and Error are the two bool properties here, and their setters follow the
			// same unboxing rules.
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

		#region Members
		/// <summary>
		/// If the instance is not a GraphNodeModel, the "as" cast yields null and reading DrawOrder
		/// throws NullReferenceException.
		/// </summary>
		private object GetDrawOrder(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).DrawOrder;
		}

		/// <summary>
		/// Unboxing needs an exact boxed int, so the caller must do any numeric conversion before
		/// calling.
		/// </summary>
		private void SetDrawOrder(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).DrawOrder = (int)value;
		}

		/// <summary>
		/// The bool result is boxed into a new object on each call, so callers comparing results
		/// must compare values, not references.
		/// </summary>
		private object GetBlocking(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Blocking;
		}

		/// <summary>
		/// Unboxing to bool throws NullReferenceException for a null value and InvalidCastException
		/// for any other boxed type, such as a boxed int 1.
		/// </summary>
		private void SetBlocking(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Blocking = (bool)value;
		}

		private object GetTitle(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Title;
		}

		/// <summary>
		/// A string cast of null succeeds, so a null value sets Title to null. A non-string value,
		/// such as a boxed int, throws InvalidCastException. SetName, SetHint, SetId and SetComment
		/// behave the same way.
		/// </summary>
		private void SetTitle(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Title = (string)value;
		}

		private object GetName(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Name;
		}

		private void SetName(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Name = (string)value;
		}

		private object GetColor(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Color;
		}

		/// <summary>
		/// A null value or a value of another boxed type throws here, because Color must be unboxed
		/// exactly.
		/// </summary>
		private void SetColor(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Color = (global::RenriNex.Mathematics.Color)value;
		}

		/// <summary>
		/// Bounds and LoopEnd share the same Bounds type, so a value read by either getter can be
		/// passed to either setter.
		/// </summary>
		private object GetBounds(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Bounds;
		}

		private void SetBounds(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Bounds = (global::RenriNex.Mathematics.Geometry.Bounds)value;
		}

		private object GetLoopEnd(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).LoopEnd;
		}

		/// <summary>
		/// This setter uses the same cast as SetBounds, and only the key and the target property
		/// differ. A value of another type fails the cast before LoopEnd changes.
		/// </summary>
		private void SetLoopEnd(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).LoopEnd = (global::RenriNex.Mathematics.Geometry.Bounds)value;
		}

		/// <summary>
		/// The array is returned as it is held by the node, so writing into its elements changes
		/// the node's InnerText directly.
		/// </summary>
		private object GetInnerText(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).InnerText;
		}

		/// <summary>
		/// The string array is assigned without copying. A null value sets InnerText to null.
		/// </summary>
		private void SetInnerText(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).InnerText = (string[])value;
		}

		/// <summary>
		/// The connector array is returned without copying, so element changes made by the caller
		/// show up on the node.
		/// </summary>
		private object GetExecutionInputs(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).ExecutionInputs;
		}

		/// <summary>
		/// Connector arrays are assigned by reference, and the same applies to every
		/// GraphNodeConnectorModel[] setter in this class.
		/// </summary>
		private void SetExecutionInputs(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).ExecutionInputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private object GetExecutionOutputs(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).ExecutionOutputs;
		}

		/// <summary>
		/// The value is cast to GraphNodeConnectorModel[] before anything is assigned, so a wrong
		/// type leaves ExecutionOutputs unchanged.
		/// </summary>
		private void SetExecutionOutputs(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).ExecutionOutputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		/// <summary>
		/// AllParameters, Inputs and Outputs are set independently through their own keys. Nothing
		/// here checks that AllParameters agrees with the other two arrays.
		/// </summary>
		private object GetAllParameters(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).AllParameters;
		}

		private void SetAllParameters(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).AllParameters = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		/// <summary>
		/// A null Inputs property is returned as null, with no empty array put in its place.
		/// </summary>
		private object GetInputs(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Inputs;
		}

		private void SetInputs(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Inputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		/// <summary>
		/// The ScriptNode array is returned by reference, just as the connector arrays are.
		/// </summary>
		private object GetExecutionScriptNodes(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).ExecutionScriptNodes;
		}

		/// <summary>
		/// ScriptNode[] values are assigned by reference. If the value is null, the property is set
		/// to null.
		/// </summary>
		private void SetExecutionScriptNodes(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).ExecutionScriptNodes = (global::RenriNex.Script.NativeExecutor.ScriptNode[])value;
		}

		/// <summary>
		/// If OutputScriptNodes is unset, the result is whatever the property holds, with no
		/// default applied here.
		/// </summary>
		private object GetOutputScriptNodes(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).OutputScriptNodes;
		}

		private void SetOutputScriptNodes(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).OutputScriptNodes = (global::RenriNex.Script.NativeExecutor.ScriptNode[])value;
		}

		/// <summary>
		/// Hint is read straight from the property, and a null value is returned as null.
		/// </summary>
		private object GetHint(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Hint;
		}

		private void SetHint(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Hint = (string)value;
		}

		/// <summary>
		/// Id is passed through as a string, and this class does not check it for being empty or
		/// unique.
		/// </summary>
		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Id;
		}

		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Id = (string)value;
		}

		/// <summary>
		/// Comment is read without any trimming or change.
		/// </summary>
		private object GetComment(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Comment;
		}

		private void SetComment(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Comment = (string)value;
		}

		/// <summary>
		/// As with the other connector getters, the returned array is the node's own instance.
		/// </summary>
		private object GetOutputs(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Outputs;
		}

		private void SetOutputs(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Outputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		/// <summary>
		/// The bool is boxed on return, just as in GetBlocking.
		/// </summary>
		private object GetError(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Error;
		}

		/// <summary>
		/// Like SetBlocking, this setter throws on a null value or on any boxed type other than
		/// bool.
		/// </summary>
		private void SetError(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel).Error = (bool)value;
		}

		#endregion
	}
}
