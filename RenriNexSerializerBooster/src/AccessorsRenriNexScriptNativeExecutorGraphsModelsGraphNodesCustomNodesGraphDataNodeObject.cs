/*
 * Gives the ReflectionAccessors base class a getter and setter for each of twenty
 * GraphDataNodeObject members, so a node's layout, text, connectors, script nodes and flags can be
 * read and written through object-typed delegates. The constructor registers every pair under a
 * string key. Getters hand back the member as object, which boxes the int, bool, Color and Bounds
 * members. Setters cast the incoming object to the member's declared type. For value types this is
 * an unboxing that needs an exact boxed match and rejects null, while reference-type casts let
 * null through.
 */
namespace RenriNex.SerializerBooster
{
	using System.Runtime;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization.Formatters;
	using System.Runtime.Versioning;
	using System.Security;
	using RenriNex;
	using RenriNex.Core;
	using RenriNex.Mathematics;
	using RenriNex.Mathematics.Geometry;
	using RenriNex.Script.NativeExecutor;
	using RenriNex.Script.NativeExecutor.GraphsModels;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
	using RenriNex.Mathematics;
	using RenriNex.Mathematics.Geometry;
	using RenriNex.Core;
	using RenriNex.Script.NativeExecutor;
	using RenriNex.Script.NativeExecutor.GraphsModels;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
	using RenriNex.Mathematics;
	using RenriNex.Mathematics.Geometry;
	using RenriNex.Core;
	using RenriNex.Script.NativeExecutor;
	using RenriNex.Script.NativeExecutor.GraphsModels;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataNodeObject : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataNodeObject()
		{
			// Each call pairs a key with delegates bound to this object, and the keys are not
			// checked against the property names by the compiler.
			AddAccessor("Values", GetValues, SetValues);
			AddAccessor("DrawOrder", GetDrawOrder, SetDrawOrder);
			AddAccessor("Blocking", GetBlocking, SetBlocking);
			AddAccessor("Title", GetTitle, SetTitle);
			AddAccessor("Name", GetName, SetName);
			AddAccessor("Color", GetColor, SetColor);
			// Bounds and LoopEnd are both typed RenriNex.Mathematics.Geometry.Bounds, so one boxed
			// Bounds value fits either setter.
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
			// As in every getter here, a null or wrongly typed instance becomes null under as, so
			// the member read throws NullReferenceException.
			return (instance as GraphDataNodeObject).Values;
		}

		/// <summary>
		/// A reference-array cast, so null passes and, by array covariance, an array whose declared
		/// element type is a class implementing INamed is accepted as well.
		/// </summary>
		private void SetValues(object instance, object value)
		{
			(instance as GraphDataNodeObject).Values = (RenriNex.Core.INamed[])value;
		}

		private object GetDrawOrder(object instance)
		{
			// The int is boxed on the way out, and DrawOrder is read again on each call.
			return (instance as GraphDataNodeObject).DrawOrder;
		}

		/// <summary>
		/// Unboxing needs a boxed int exactly: a boxed 5L or 5.0 throws InvalidCastException, and
		/// null throws NullReferenceException.
		/// </summary>
		private void SetDrawOrder(object instance, object value)
		{
			(instance as GraphDataNodeObject).DrawOrder = (int)value;
		}

		private object GetBlocking(object instance)
		{
			return (instance as GraphDataNodeObject).Blocking;
		}

		/// <summary>
		/// Same unboxing rule as DrawOrder, so only a boxed bool is accepted and null throws.
		/// </summary>
		private void SetBlocking(object instance, object value)
		{
			(instance as GraphDataNodeObject).Blocking = (bool)value;
		}

		private object GetTitle(object instance)
		{
			return (instance as GraphDataNodeObject).Title;
		}

		/// <summary>
		/// A string cast lets null through, so Title can be cleared, while any non-string object
		/// throws InvalidCastException.
		/// </summary>
		private void SetTitle(object instance, object value)
		{
			(instance as GraphDataNodeObject).Title = (string)value;
		}

		private object GetName(object instance)
		{
			return (instance as GraphDataNodeObject).Name;
		}

		private void SetName(object instance, object value)
		{
			(instance as GraphDataNodeObject).Name = (string)value;
		}

		private object GetColor(object instance)
		{
			return (instance as GraphDataNodeObject).Color;
		}

		/// <summary>
		/// Color is unboxed directly, so the boxed value must be exactly
		/// RenriNex.Mathematics.Color.
		/// </summary>
		private void SetColor(object instance, object value)
		{
			(instance as GraphDataNodeObject).Color = (RenriNex.Mathematics.Color)value;
		}

		private object GetBounds(object instance)
		{
			return (instance as GraphDataNodeObject).Bounds;
		}

		/// <summary>
		/// Unboxing to Bounds means a null value throws NullReferenceException and any other boxed
		/// struct throws InvalidCastException.
		/// </summary>
		private void SetBounds(object instance, object value)
		{
			(instance as GraphDataNodeObject).Bounds = (RenriNex.Mathematics.Geometry.Bounds)value;
		}

		private object GetLoopEnd(object instance)
		{
			return (instance as GraphDataNodeObject).LoopEnd;
		}

		/// <summary>
		/// LoopEnd takes the same Bounds type as Bounds, so the same unboxing rules apply here.
		/// </summary>
		private void SetLoopEnd(object instance, object value)
		{
			(instance as GraphDataNodeObject).LoopEnd = (RenriNex.Mathematics.Geometry.Bounds)value;
		}

		private object GetInnerText(object instance)
		{
			return (instance as GraphDataNodeObject).InnerText;
		}

		/// <summary>
		/// A null array is assigned as is, and an object[] holding strings is rejected because its
		/// runtime type is not string[].
		/// </summary>
		private void SetInnerText(object instance, object value)
		{
			(instance as GraphDataNodeObject).InnerText = (string[])value;
		}

		private object GetExecutionInputs(object instance)
		{
			return (instance as GraphDataNodeObject).ExecutionInputs;
		}

		/// <summary>
		/// ExecutionInputs, ExecutionOutputs, AllParameters, Inputs and Outputs all take
		/// GraphNodeConnectorModel[], so a value read from one of these keys can be written to any
		/// of the others.
		/// </summary>
		private void SetExecutionInputs(object instance, object value)
		{
			(instance as GraphDataNodeObject).ExecutionInputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private object GetExecutionOutputs(object instance)
		{
			return (instance as GraphDataNodeObject).ExecutionOutputs;
		}

		private void SetExecutionOutputs(object instance, object value)
		{
			(instance as GraphDataNodeObject).ExecutionOutputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private object GetAllParameters(object instance)
		{
			return (instance as GraphDataNodeObject).AllParameters;
		}

		private void SetAllParameters(object instance, object value)
		{
			(instance as GraphDataNodeObject).AllParameters = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private object GetInputs(object instance)
		{
			return (instance as GraphDataNodeObject).Inputs;
		}

		private void SetInputs(object instance, object value)
		{
			(instance as GraphDataNodeObject).Inputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private object GetExecutionScriptNodes(object instance)
		{
			return (instance as GraphDataNodeObject).ExecutionScriptNodes;
		}

		/// <summary>
		/// ExecutionScriptNodes and OutputScriptNodes both take ScriptNode[], and the array from
		/// value is assigned without any check of its length or contents.
		/// </summary>
		private void SetExecutionScriptNodes(object instance, object value)
		{
			(instance as GraphDataNodeObject).ExecutionScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value;
		}

		private object GetOutputScriptNodes(object instance)
		{
			return (instance as GraphDataNodeObject).OutputScriptNodes;
		}

		private void SetOutputScriptNodes(object instance, object value)
		{
			(instance as GraphDataNodeObject).OutputScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value;
		}

		private object GetHint(object instance)
		{
			return (instance as GraphDataNodeObject).Hint;
		}

		private void SetHint(object instance, object value)
		{
			(instance as GraphDataNodeObject).Hint = (string)value;
		}

		private object GetId(object instance)
		{
			return (instance as GraphDataNodeObject).Id;
		}

		/// <summary>
		/// Id goes through the same string cast as Title, Name, Hint and Comment, so null is stored
		/// and no format is enforced here.
		/// </summary>
		private void SetId(object instance, object value)
		{
			(instance as GraphDataNodeObject).Id = (string)value;
		}

		private object GetComment(object instance)
		{
			return (instance as GraphDataNodeObject).Comment;
		}

		private void SetComment(object instance, object value)
		{
			(instance as GraphDataNodeObject).Comment = (string)value;
		}

		private object GetOutputs(object instance)
		{
			return (instance as GraphDataNodeObject).Outputs;
		}

		private void SetOutputs(object instance, object value)
		{
			(instance as GraphDataNodeObject).Outputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
		}

		private object GetError(object instance)
		{
			return (instance as GraphDataNodeObject).Error;
		}

		/// <summary>
		/// Error follows the Blocking rule, so it needs a boxed bool exactly, and an int such as 1
		/// throws InvalidCastException.
		/// </summary>
		private void SetError(object instance, object value)
		{
			(instance as GraphDataNodeObject).Error = (bool)value;
		}

	}
}
