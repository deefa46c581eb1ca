/*
 * Gives GraphNodeForLoopModel a hand-written serializer, cloner and instantiator that all work
 * from one list of twenty members. SerializeHeader declares each member by name and type,
 * Serialize writes the same members in the same order, and Deserialize reads them back in that
 * order into an instance made by Instanciate. Cloning builds a fresh node and copies every member.
 * Plain values and strings are assigned directly, while Bounds, LoopEnd and the arrays go through
 * CloneArgs helpers. Adding, removing or reordering a member means changing all four lists in
 * step.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
	using RenriNex.Mathematics;
	using RenriNex.Mathematics.Geometry;
	using RenriNex.Script.NativeExecutor.GraphsModels;
	using RenriNex.Script.NativeExecutor;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
	using RenriNex.Engine.StaticSerialization;
	/// <summary>
	/// Implements all three extension interfaces in one class, so the header, writer, reader and
	/// cloner for this node type live together and can be kept aligned.
	/// </summary>
	public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeForLoopModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a blank node, since Deserialize fills an existing object rather than creating
		/// one.
		/// </summary>
		public object Instanciate()
		{
			return new GraphNodeForLoopModel();
		}
	
		/// <summary>
		/// Each entry gives the member name, the full type name as text, the runtime Type and a
		/// null last argument; the entries run in the same order as the Write calls in Serialize
		/// and the Read calls in Deserialize.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Breakpoint", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Comment", "System.String", typeof(System.String), null);
			e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("Error", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("DrawOrder", "System.Int32", typeof(System.Int32), null);
			e.AddProperty("Blocking", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Title", "System.String", typeof(System.String), null);
			e.AddProperty("Name", "System.String", typeof(System.String), null);
			e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
			e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
			// LoopEnd has the same Bounds type as Bounds and is handled the same way in every
			// method below.
			e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
			e.AddProperty("InnerText", "System.String[]", typeof(System.String[]), null);
			e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
			e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
			e.AddProperty("Hint", "System.String", typeof(System.String), null);
			e.AddProperty("Id", "System.String", typeof(System.String), null);
		}
	
		/// <summary>
		/// A null source gives null; any other value gets a new node whose members are filled by
		/// CloneMembers.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			GraphNodeForLoopModel result = new GraphNodeForLoopModel();
			CloneMembers(value, result, e);
			return result;
		}
	
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			// The as casts turn an object of another type into null, and the checks below then
			// return without touching the target.
			GraphNodeForLoopModel sourceTyped = source as GraphNodeForLoopModel;
			GraphNodeForLoopModel targetTyped = target as GraphNodeForLoopModel;
			if (sourceTyped == null)
			{
				return;
			}
			if (targetTyped == null)
			{
				return;
			}
			// The source-to-copy pairing is registered before any reference member below is
			// cloned.
			e.RegisterClone(source, targetTyped);
			// Booleans, the int, and strings are copied by assignment; sharing a string is
			// harmless because .NET strings are immutable.
			targetTyped.Breakpoint = sourceTyped.Breakpoint;
			targetTyped.Comment = sourceTyped.Comment;
			targetTyped.Outputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceTyped.Outputs);
			targetTyped.Error = sourceTyped.Error;
			targetTyped.DrawOrder = sourceTyped.DrawOrder;
			targetTyped.Blocking = sourceTyped.Blocking;
			targetTyped.Title = sourceTyped.Title;
			targetTyped.Name = sourceTyped.Name;
			// Color is assigned directly, unlike Bounds and LoopEnd, which go through CloneRef.
			targetTyped.Color = sourceTyped.Color;
			targetTyped.Bounds = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(sourceTyped.Bounds);
			targetTyped.LoopEnd = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(sourceTyped.LoopEnd);
			// InnerText goes through CloneStringArray instead of plain assignment, so the copy
			// does not simply reuse the source's array reference.
			targetTyped.InnerText = e.CloneStringArray(sourceTyped.InnerText);
			targetTyped.ExecutionInputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceTyped.ExecutionInputs);
			targetTyped.ExecutionOutputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceTyped.ExecutionOutputs);
			targetTyped.AllParameters = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceTyped.AllParameters);
			targetTyped.Inputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceTyped.Inputs);
			targetTyped.ExecutionScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(sourceTyped.ExecutionScriptNodes);
			targetTyped.OutputScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(sourceTyped.OutputScriptNodes);
			targetTyped.Hint = sourceTyped.Hint;
			targetTyped.Id = sourceTyped.Id;
		}
	
		/// <summary>
		/// The hard cast needs a GraphNodeForLoopModel. Another type throws InvalidCastException,
		/// and null fails with NullReferenceException on the first member read.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			GraphNodeForLoopModel valueTyped = (GraphNodeForLoopModel)value;
			e.Write(valueTyped.Breakpoint);
			e.Write(valueTyped.Comment);
			// Connector and script-node arrays are written as reference arrays, and the two Bounds
			// members are written as references. Strings, booleans, the int and Color use plain
			// Write overloads.
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(valueTyped.Outputs);
			e.Write(valueTyped.Error);
			e.Write(valueTyped.DrawOrder);
			e.Write(valueTyped.Blocking);
			e.Write(valueTyped.Title);
			e.Write(valueTyped.Name);
			e.Write(valueTyped.Color);
			e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(valueTyped.Bounds);
			e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(valueTyped.LoopEnd);
			e.WriteStringArray(valueTyped.InnerText);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(valueTyped.ExecutionInputs);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(valueTyped.ExecutionOutputs);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(valueTyped.AllParameters);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(valueTyped.Inputs);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(valueTyped.ExecutionScriptNodes);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(valueTyped.OutputScriptNodes);
			e.Write(valueTyped.Hint);
			e.Write(valueTyped.Id);
		}
	
		/// <summary>
		/// Reading is positional: each call consumes exactly what the matching Write produced. For
		/// example, swapping the Breakpoint and Comment reads would try to decode the boolean's
		/// bytes as a string and shift every later member.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			GraphNodeForLoopModel valueTyped = (GraphNodeForLoopModel)value;
			valueTyped.Breakpoint = e.Read<System.Boolean>();
			valueTyped.Comment = e.ReadString();
			// ReadRefArray1 pairs with WriteRefArray, and ReadStringArray1 pairs with
			// WriteStringArray.
			valueTyped.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			valueTyped.Error = e.Read<System.Boolean>();
			valueTyped.DrawOrder = e.Read<System.Int32>();
			valueTyped.Blocking = e.Read<System.Boolean>();
			valueTyped.Title = e.ReadString();
			valueTyped.Name = e.ReadString();
			// Color is read with the generic Read, matching the plain Write used for it in
			// Serialize.
			valueTyped.Color = e.Read<RenriNex.Mathematics.Color>();
			valueTyped.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
			valueTyped.LoopEnd = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
			valueTyped.InnerText = e.ReadStringArray1();
			valueTyped.ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			valueTyped.ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			valueTyped.AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			valueTyped.Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			valueTyped.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
			valueTyped.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
			valueTyped.Hint = e.ReadString();
			// Id is the last member in the header, writer, reader and cloner alike, so any new
			// member must be appended at the same place in each.
			valueTyped.Id = e.ReadString();
		}
	}
	
}
