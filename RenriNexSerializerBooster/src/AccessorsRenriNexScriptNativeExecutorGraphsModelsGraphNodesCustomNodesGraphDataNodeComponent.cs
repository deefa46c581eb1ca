/*
 * Exposes twenty named properties of a GraphDataNodeComponent as untyped getter and setter
 * delegates, so code holding only a property name and an object can read or write the value. The
 * constructor hands each name with its pair of methods to the base class's AddAccessor. Every
 * method takes the target as object, converts it with the as operator to GraphDataNodeComponent,
 * then casts it to GraphDataNodeModel, GraphNodeModel or GraphIdModel before touching the member.
 * Setters also cast the incoming object to the property's type. No state lives here; each call
 * works only on the instance passed in.
 */
using RenriNex.Engine;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Script.NativeExecutor;
using RenriNex.Core;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Derives from ReflectionAccessors, which receives the name and delegate pairs; the class
	/// declares no fields, so one instance can serve any number of component objects.
	/// </summary>
	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataNodeComponent : ReflectionAccessors
	{
		/// <summary>
		/// Registers each of the twenty keys once, turning each method group into the delegate type
		/// AddAccessor takes; the string key is the only link to the property, so renaming a key
		/// changes how the pair is found, not which member the methods touch.
		/// </summary>
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataNodeComponent()
		{
			// Values is the only entry read through GraphDataNodeModel and Id the only one through
			// GraphIdModel; the other eighteen all go through GraphNodeModel.
			base.AddAccessor("Values", GetValues, SetValues);
			base.AddAccessor("DrawOrder", GetDrawOrder, SetDrawOrder);
			base.AddAccessor("Blocking", GetBlocking, SetBlocking);
			base.AddAccessor("Title", GetTitle, SetTitle);
			base.AddAccessor("Name", GetName, SetName);
			base.AddAccessor("Color", GetColor, SetColor);
			base.AddAccessor("Bounds", GetBounds, SetBounds);
			base.AddAccessor("LoopEnd", GetLoopEnd, SetLoopEnd);
			base.AddAccessor("InnerText", GetInnerText, SetInnerText);
			base.AddAccessor("ExecutionInputs", GetExecutionInputs, SetExecutionInputs);
			base.AddAccessor("ExecutionOutputs", GetExecutionOutputs, SetExecutionOutputs);
			base.AddAccessor("AllParameters", GetAllParameters, SetAllParameters);
			base.AddAccessor("Inputs", GetInputs, SetInputs);
			base.AddAccessor("ExecutionScriptNodes", GetExecutionScriptNodes, SetExecutionScriptNodes);
			base.AddAccessor("OutputScriptNodes", GetOutputScriptNodes, SetOutputScriptNodes);
			base.AddAccessor("Hint", GetHint, SetHint);
			base.AddAccessor("Id", GetId, SetId);
			base.AddAccessor("Comment", GetComment, SetComment);
			base.AddAccessor("Outputs", GetOutputs, SetOutputs);
			base.AddAccessor("Error", GetError, SetError);
		}

		private object GetValues(object instance)
		{
			// If instance is null or not a GraphDataNodeComponent, the as operator yields null,
			// the cast of null to GraphDataNodeModel still succeeds, and the property read throws
			// NullReferenceException instead of InvalidCastException. Reading through the cast
			// type means a member hidden with new in a more derived type is not the one used.
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphDataNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Values;
		}

		/// <summary>
		/// The value must be null or an array whose runtime type converts to INamed[], such as an
		/// array of a class that implements INamed; a List or any other object throws
		/// InvalidCastException.
		/// </summary>
		private void SetValues(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphDataNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Values = (global::RenriNex.Core.INamed[])value;
		}

		/// <summary>
		/// The int comes back boxed, so a caller must unbox it as int and not as long or short.
		/// </summary>
		private object GetDrawOrder(object instance)
		{
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).DrawOrder;
		}

		/// <summary>
		/// Unboxing needs the runtime type to be exactly int: a boxed long such as (object)5L
		/// throws InvalidCastException, and a null value throws NullReferenceException rather than
		/// storing zero.
		/// </summary>
		private void SetDrawOrder(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).DrawOrder = (int)value;
		}

		/// <summary>
		/// Returned as a boxed bool, the same way as Error.
		/// </summary>
		private object GetBlocking(object instance)
		{
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Blocking;
		}

		/// <summary>
		/// Only a boxed bool is accepted; null throws, so the flag cannot be cleared by passing
		/// nothing.
		/// </summary>
		private void SetBlocking(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Blocking = (bool)value;
		}

		private object GetTitle(object instance)
		{
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Title;
		}

		/// <summary>
		/// A null value passes the string cast and is stored as is; a non-string such as a boxed
		/// int throws InvalidCastException, with no ToString conversion.
		/// </summary>
		private void SetTitle(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Title = (string)value;
		}

		private object GetName(object instance)
		{
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Name;
		}

		/// <summary>
		/// Follows the same rule as Title: null is allowed, any non-string throws.
		/// </summary>
		private void SetName(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Name = (string)value;
		}

		private object GetColor(object instance)
		{
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Color;
		}

		/// <summary>
		/// A cast from object applies no user-defined conversion, so anything that is not a
		/// RenriNex.Mathematics.Color at runtime throws InvalidCastException.
		/// </summary>
		private void SetColor(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Color = (global::RenriNex.Mathematics.Color)value;
		}

		private object GetBounds(object instance)
		{
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Bounds;
		}

		/// <summary>
		/// Bounds and LoopEnd share the Bounds type, so a value read through one getter can be
		/// written through the other setter.
		/// </summary>
		private void SetBounds(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Bounds = (global::RenriNex.Mathematics.Geometry.Bounds)value;
		}

		private object GetLoopEnd(object instance)
		{
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).LoopEnd;
		}

		/// <summary>
		/// Same cast as SetBounds; the value must be a Bounds at runtime.
		/// </summary>
		private void SetLoopEnd(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).LoopEnd = (global::RenriNex.Mathematics.Geometry.Bounds)value;
		}

		private object GetInnerText(object instance)
		{
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).InnerText;
		}

		/// <summary>
		/// Array casts check the runtime array type, not its elements: an object[] that holds only
		/// strings is still rejected, while a string[] or null is accepted.
		/// </summary>
		private void SetInnerText(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).InnerText = (string[])value;
		}

		private object GetExecutionInputs(object instance)
		{
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).ExecutionInputs;
		}

		/// <summary>
		/// ExecutionInputs, ExecutionOutputs, AllParameters, Inputs and Outputs all take
		/// GraphNodeConnectorModel arrays; each setter accepts only such an array or null.
		/// </summary>
		private void SetExecutionInputs(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).ExecutionInputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private object GetExecutionOutputs(object instance)
		{
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).ExecutionOutputs;
		}

		private void SetExecutionOutputs(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).ExecutionOutputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private object GetAllParameters(object instance)
		{
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).AllParameters;
		}

		/// <summary>
		/// Writes AllParameters alone; Inputs and Outputs are left as they were, and nothing in
		/// this class keeps the three in step.
		/// </summary>
		private void SetAllParameters(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).AllParameters = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private object GetInputs(object instance)
		{
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Inputs;
		}

		private void SetInputs(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Inputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private object GetExecutionScriptNodes(object instance)
		{
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).ExecutionScriptNodes;
		}

		/// <summary>
		/// Takes a ScriptNode array or null; OutputScriptNodes below follows the same rule.
		/// </summary>
		private void SetExecutionScriptNodes(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).ExecutionScriptNodes = (global::RenriNex.Script.NativeExecutor.ScriptNode[])value;
		}

		private object GetOutputScriptNodes(object instance)
		{
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).OutputScriptNodes;
		}

		private void SetOutputScriptNodes(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).OutputScriptNodes = (global::RenriNex.Script.NativeExecutor.ScriptNode[])value;
		}

		private object GetHint(object instance)
		{
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Hint;
		}

		private void SetHint(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Hint = (string)value;
		}

		private object GetId(object instance)
		{
			// Reached through GraphIdModel, so a GraphDataNodeComponent must be convertible to
			// that type for this to compile; a wrong instance still fails with
			// NullReferenceException, as in GetValues.
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Id;
		}

		/// <summary>
		/// Id accepts any string or null; no check for empty or repeated ids happens here.
		/// </summary>
		private void SetId(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Id = (string)value;
		}

		private object GetComment(object instance)
		{
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Comment;
		}

		/// <summary>
		/// Comment follows the string rule of Title and Hint: null is stored, a non-string throws.
		/// </summary>
		private void SetComment(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Comment = (string)value;
		}

		private object GetOutputs(object instance)
		{
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Outputs;
		}

		/// <summary>
		/// Takes a GraphNodeConnectorModel array or null, the same rule as Inputs.
		/// </summary>
		private void SetOutputs(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Outputs = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private object GetError(object instance)
		{
			return ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Error;
		}

		/// <summary>
		/// Error is unboxed like Blocking, so the value must be a boxed bool; null throws
		/// NullReferenceException.
		/// </summary>
		private void SetError(object instance, object value)
		{
			((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeComponent)).Error = (bool)value;
		}
	}
}
