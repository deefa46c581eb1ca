/*
 * Lets the serializer create, copy, write and read GraphDataNodeComponent objects through three
 * interfaces. Instanciate supplies an empty object, which Deserialize then fills. SerializeHeader,
 * Serialize, Deserialize and CloneMembers all handle the same twenty members in the same order.
 * Serialize and Deserialize must stay in step: each member is written and read by a call that
 * names no field, so the order of calls alone decides which data lands in which member.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using RenriNex.Mathematics.Geometry;
	using RenriNex.Core;
	using RenriNex.Script.NativeExecutor.GraphsModels;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
	using RenriNex.Script.NativeExecutor;
	using RenriNex.Engine.StaticSerialization;
	using RenriNex.Mathematics;

	public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataNodeComponent : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a blank component with no members set, so Deserialize or CloneMembers can fill
		/// it afterwards.
		/// </summary>
		public object Instanciate()
		{
			return new GraphDataNodeComponent();
		}
		/// <summary>
		/// Declares each member's name, its type name as a string and its runtime type, in the
		/// order Serialize writes them. The last argument is null for every entry. A member added
		/// or moved here should be added or moved in the same place in Serialize and Deserialize
		/// too.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Comment", "System.String", typeof(string), null);
			e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("Error", "System.Boolean", typeof(bool), null);
			e.AddProperty("Values", "RenriNex.Core.INamed[]", typeof(global::RenriNex.Core.INamed[]), null);
			e.AddProperty("DrawOrder", "System.Int32", typeof(int), null);
			e.AddProperty("Blocking", "System.Boolean", typeof(bool), null);
			e.AddProperty("Title", "System.String", typeof(string), null);
			e.AddProperty("Name", "System.String", typeof(string), null);
			e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(global::RenriNex.Mathematics.Color), null);
			e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(global::RenriNex.Mathematics.Geometry.Bounds), null);
			e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(global::RenriNex.Mathematics.Geometry.Bounds), null);
			e.AddProperty("InnerText", "System.String[]", typeof(string[]), null);
			e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(global::RenriNex.Script.NativeExecutor.ScriptNode[]), null);
			e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(global::RenriNex.Script.NativeExecutor.ScriptNode[]), null);
			e.AddProperty("Hint", "System.String", typeof(string), null);
			e.AddProperty("Id", "System.String", typeof(string), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			// A null source gives a null clone instead of an empty component.
			if (value == null)
				return null;
			GraphDataNodeComponent cValue = new GraphDataNodeComponent();
			CloneMembers(value, cValue, e);
			return cValue;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			GraphDataNodeComponent sourceCasted = source as GraphDataNodeComponent;
			GraphDataNodeComponent targetCasted = target as GraphDataNodeComponent;

			// If either argument is not a GraphDataNodeComponent, the method returns without
			// copying anything and without registering the pair.
			if (sourceCasted == null)
				return;
			if (targetCasted == null)
				return;

			// The source and target pair is registered before any CloneRef or CloneRefArray call
			// below, so those calls can already see this mapping.
			e.RegisterClone(source, targetCasted);

			// Strings, bools, the int and Color are assigned directly. Connector, value and
			// script-node arrays go through CloneRefArray, the two Bounds members through
			// CloneRef, and InnerText through CloneStringArray.
			targetCasted.Comment = sourceCasted.Comment;
			targetCasted.Outputs = e.CloneRefArray(sourceCasted.Outputs);
			targetCasted.Error = sourceCasted.Error;
			targetCasted.Values = e.CloneRefArray(sourceCasted.Values);
			targetCasted.DrawOrder = sourceCasted.DrawOrder;
			targetCasted.Blocking = sourceCasted.Blocking;
			targetCasted.Title = sourceCasted.Title;
			targetCasted.Name = sourceCasted.Name;
			targetCasted.Color = sourceCasted.Color;
			targetCasted.Bounds = e.CloneRef(sourceCasted.Bounds);
			targetCasted.LoopEnd = e.CloneRef(sourceCasted.LoopEnd);
			targetCasted.InnerText = e.CloneStringArray(sourceCasted.InnerText);
			targetCasted.ExecutionInputs = e.CloneRefArray(sourceCasted.ExecutionInputs);
			targetCasted.ExecutionOutputs = e.CloneRefArray(sourceCasted.ExecutionOutputs);
			targetCasted.AllParameters = e.CloneRefArray(sourceCasted.AllParameters);
			targetCasted.Inputs = e.CloneRefArray(sourceCasted.Inputs);
			targetCasted.ExecutionScriptNodes = e.CloneRefArray(sourceCasted.ExecutionScriptNodes);
			targetCasted.OutputScriptNodes = e.CloneRefArray(sourceCasted.OutputScriptNodes);
			targetCasted.Hint = sourceCasted.Hint;
			targetCasted.Id = sourceCasted.Id;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			// The cast is direct, so a value of another type throws here. A null value fails when
			// the first member is read.
			GraphDataNodeComponent cValue = (GraphDataNodeComponent)(value);
			e.Write(cValue.Comment);
			e.WriteRefArray(cValue.Outputs);
			e.Write(cValue.Error);
			e.WriteRefArray(cValue.Values);
			e.Write(cValue.DrawOrder);
			e.Write(cValue.Blocking);
			e.Write(cValue.Title);
			e.Write(cValue.Name);
			// Color is written with the generic Write<Color>, and Deserialize reads it back with
			// Read<Color> at the same position.
			e.Write<Color>(cValue.Color);
			// Bounds and LoopEnd are written as references, not as inline values, which matches
			// ReadRef<Bounds> in Deserialize.
			e.WriteRef(cValue.Bounds);
			e.WriteRef(cValue.LoopEnd);
			e.WriteStringArray(cValue.InnerText);
			e.WriteRefArray(cValue.ExecutionInputs);
			e.WriteRefArray(cValue.ExecutionOutputs);
			e.WriteRefArray(cValue.AllParameters);
			e.WriteRefArray(cValue.Inputs);
			e.WriteRefArray(cValue.ExecutionScriptNodes);
			e.WriteRefArray(cValue.OutputScriptNodes);
			e.Write(cValue.Hint);
			e.Write(cValue.Id);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			// The object is filled in place, so the caller must pass in an existing instance, for
			// example one from Instanciate.
			GraphDataNodeComponent cValue = (GraphDataNodeComponent)(value);
			// Each read here matches the write at the same position in Serialize. For example,
			// DrawOrder is the fifth item both times. If any two were swapped, one member would
			// receive another member's data.
			cValue.Comment = e.ReadString();
			cValue.Outputs = e.ReadRefArray1<GraphNodeConnectorModel>();
			cValue.Error = e.Read<bool>();
			cValue.Values = e.ReadRefArray1<INamed>();
			cValue.DrawOrder = e.Read<int>();
			cValue.Blocking = e.Read<bool>();
			cValue.Title = e.ReadString();
			cValue.Name = e.ReadString();
			cValue.Color = e.Read<Color>();
			cValue.Bounds = e.ReadRef<Bounds>();
			cValue.LoopEnd = e.ReadRef<Bounds>();
			// InnerText uses the string-array reader to match WriteStringArray, not the
			// reference-array reader used for the other arrays.
			cValue.InnerText = e.ReadStringArray1();
			cValue.ExecutionInputs = e.ReadRefArray1<GraphNodeConnectorModel>();
			cValue.ExecutionOutputs = e.ReadRefArray1<GraphNodeConnectorModel>();
			cValue.AllParameters = e.ReadRefArray1<GraphNodeConnectorModel>();
			cValue.Inputs = e.ReadRefArray1<GraphNodeConnectorModel>();
			cValue.ExecutionScriptNodes = e.ReadRefArray1<ScriptNode>();
			cValue.OutputScriptNodes = e.ReadRefArray1<ScriptNode>();
			cValue.Hint = e.ReadString();
			cValue.Id = e.ReadString();
		}
	}
}
