/*
 * Gives the serializer framework one way to create, describe, deep-copy, write and read
 * GraphNodeForModel objects, by implementing three interfaces on a class that holds no state.
 * SerializeHeader declares 20 properties. Serialize writes those properties in the same order, and
 * Deserialize reads them back in that order onto an object it is handed. The stream carries no
 * field names, so the three lists must stay aligned entry for entry. Clone builds a fresh node and
 * passes it to CloneMembers. CloneMembers registers the source-to-copy pair before it copies any
 * field.
 */
using RenriNex;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using System;
using RenriNex.Engine;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor.GraphsModels;


namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// The class has no fields, so one instance can handle any number of nodes, one after another.
	/// </summary>
	public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeForModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a node built by its parameterless constructor, with no property set here.
		/// </summary>
		public object Instanciate()
		{
			return new global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForModel();
		
		}
		
		/// <summary>
		/// Declares each property as a name, a full type-name string and the matching runtime Type.
		/// The last argument is null in every entry. The order here is the order Serialize writes
		/// and Deserialize reads.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Breakpoint", "System.Boolean", typeof(global::System.Boolean), null);
			e.AddProperty("Comment", "System.String", typeof(global::System.String), null);
			e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("Error", "System.Boolean", typeof(global::System.Boolean), null);
			e.AddProperty("DrawOrder", "System.Int32", typeof(global::System.Int32), null);
			e.AddProperty("Blocking", "System.Boolean", typeof(global::System.Boolean), null);
			e.AddProperty("Title", "System.String", typeof(global::System.String), null);
			e.AddProperty("Name", "System.String", typeof(global::System.String), null);
			e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(global::RenriNex.Mathematics.Color), null);
			e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(global::RenriNex.Mathematics.Geometry.Bounds), null);
			e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(global::RenriNex.Mathematics.Geometry.Bounds), null);
			e.AddProperty("InnerText", "System.String[]", typeof(global::System.String[]), null);
			e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(global::RenriNex.Script.NativeExecutor.ScriptNode[]), null);
			e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(global::RenriNex.Script.NativeExecutor.ScriptNode[]), null);
			e.AddProperty("Hint", "System.String", typeof(global::System.String), null);
			e.AddProperty("Id", "System.String", typeof(global::System.String), null);
		}

		/// <summary>
		/// A null value yields null. A non-null value that is not a GraphNodeForModel still yields
		/// a new default node, because CloneMembers returns early when its cast fails.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var ret = new global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForModel();
			CloneMembers(value, ret, e);
			return ret;
		}

	    /// <summary>
	    /// Both casts use "as", so a wrong-typed source or target copies nothing and registers
	    /// nothing.
	    /// </summary>
	    public void CloneMembers(object source, object target, CloneArgs e)
	    {
            var sourceObj = source as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForModel;
            if (sourceObj == null) return;
            var targetObj = target as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForModel;
            if (targetObj == null) return;

            // The pairing is registered before any reference-typed member is cloned through e.
            e.RegisterClone(source, targetObj);
            // Booleans, the int, strings and Color are assigned directly, so the copy holds the
            // same values as the source.
            targetObj.Breakpoint = sourceObj.Breakpoint;
            targetObj.Comment = sourceObj.Comment;
            // The connector and script-node arrays go through CloneRefArray rather than being
            // assigned, so the target gets whatever array CloneArgs returns instead of the
            // source's own array reference.
            targetObj.Outputs = e.CloneRefArray<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceObj.Outputs);
            targetObj.Error = sourceObj.Error;
            targetObj.DrawOrder = sourceObj.DrawOrder;
            targetObj.Blocking = sourceObj.Blocking;
            targetObj.Title = sourceObj.Title;
            targetObj.Name = sourceObj.Name;
            targetObj.Color = sourceObj.Color;
            // Bounds and LoopEnd go through CloneRef in the same way, each call being separate.
            targetObj.Bounds = e.CloneRef<global::RenriNex.Mathematics.Geometry.Bounds>(sourceObj.Bounds);
            targetObj.LoopEnd = e.CloneRef<global::RenriNex.Mathematics.Geometry.Bounds>(sourceObj.LoopEnd);
            // InnerText is handled by CloneStringArray, the string-array helper, not by
            // CloneRefArray.
            targetObj.InnerText = e.CloneStringArray(sourceObj.InnerText);
            targetObj.ExecutionInputs = e.CloneRefArray<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceObj.ExecutionInputs);
            targetObj.ExecutionOutputs = e.CloneRefArray<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceObj.ExecutionOutputs);
            targetObj.AllParameters = e.CloneRefArray<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceObj.AllParameters);
            targetObj.Inputs = e.CloneRefArray<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceObj.Inputs);
            targetObj.ExecutionScriptNodes = e.CloneRefArray<global::RenriNex.Script.NativeExecutor.ScriptNode>(sourceObj.ExecutionScriptNodes);
            targetObj.OutputScriptNodes = e.CloneRefArray<global::RenriNex.Script.NativeExecutor.ScriptNode>(sourceObj.OutputScriptNodes);
            targetObj.Hint = sourceObj.Hint;
            targetObj.Id = sourceObj.Id;
	    }

	    /// <summary>
	    /// The value is cast without a check. Another type throws InvalidCastException, and null
	    /// throws NullReferenceException on the first property access.
	    /// </summary>
	    public void Serialize(object value, SerializeWriter e)
		{
			var obj = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForModel)value;
			// The write order is the format itself. For example, DrawOrder is the fifth item, an
			// Int32 written after Error and read back by Read<Int32> as the fifth step of
			// Deserialize.
			e.Write(obj.Breakpoint);
			e.Write(obj.Comment);
			e.WriteRefArray<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(obj.Outputs);
			e.Write(obj.Error);
			e.Write(obj.DrawOrder);
			e.Write(obj.Blocking);
			e.Write(obj.Title);
			e.Write(obj.Name);
			// Color goes through the generic Write<T> and Bounds through WriteRef. Deserialize
			// must use the matching Read<Color> and ReadRef calls for each.
			e.Write<global::RenriNex.Mathematics.Color>(obj.Color);
			e.WriteRef<global::RenriNex.Mathematics.Geometry.Bounds>(obj.Bounds);
			e.WriteRef<global::RenriNex.Mathematics.Geometry.Bounds>(obj.LoopEnd);
			// The string array is written with WriteStringArray and read back with
			// ReadStringArray1.
			e.WriteStringArray(obj.InnerText);
			e.WriteRefArray<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(obj.ExecutionInputs);
			e.WriteRefArray<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(obj.ExecutionOutputs);
			e.WriteRefArray<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(obj.AllParameters);
			e.WriteRefArray<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(obj.Inputs);
			e.WriteRefArray<global::RenriNex.Script.NativeExecutor.ScriptNode>(obj.ExecutionScriptNodes);
			e.WriteRefArray<global::RenriNex.Script.NativeExecutor.ScriptNode>(obj.OutputScriptNodes);
			e.Write(obj.Hint);
			e.Write(obj.Id);
		}
		
		/// <summary>
		/// Deserialize fills the object it is given rather than creating one. It mirrors Serialize
		/// step by step, and any swap of two lines in either method would misassign every later
		/// field.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var obj = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForModel)value;
			obj.Breakpoint = e.Read<global::System.Boolean>();
			obj.Comment = e.ReadString();
			// Each WriteRefArray in Serialize is matched here by ReadRefArray1 with the same
			// element type, in the same position.
			obj.Outputs = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			obj.Error = e.Read<global::System.Boolean>();
			obj.DrawOrder = e.Read<global::System.Int32>();
			obj.Blocking = e.Read<global::System.Boolean>();
			obj.Title = e.ReadString();
			obj.Name = e.ReadString();
			obj.Color = e.Read<global::RenriNex.Mathematics.Color>();
			// Bounds and LoopEnd are read with ReadRef, matching the two WriteRef calls.
			obj.Bounds = e.ReadRef<global::RenriNex.Mathematics.Geometry.Bounds>();
			obj.LoopEnd = e.ReadRef<global::RenriNex.Mathematics.Geometry.Bounds>();
			obj.InnerText = e.ReadStringArray1();
			obj.ExecutionInputs = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			obj.ExecutionOutputs = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			obj.AllParameters = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			obj.Inputs = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			obj.ExecutionScriptNodes = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.ScriptNode>();
			obj.OutputScriptNodes = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.ScriptNode>();
			// Hint and Id are the last two entries in the header, in Serialize and here alike.
			// Each of the three lists has to change together to keep that alignment.
			obj.Hint = e.ReadString();
			obj.Id = e.ReadString();
		}
	}
}
