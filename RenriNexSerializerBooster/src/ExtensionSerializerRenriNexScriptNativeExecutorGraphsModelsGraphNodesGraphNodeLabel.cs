/*
 * Gives the static serialization engine explicit, per-member support for GraphNodeLabel: creating
 * an empty instance, describing its fields, deep-copying it, and writing or reading it as a flat
 * stream. SerializeHeader, Serialize and Deserialize each walk the same 21 members in the same
 * order, from LabelName through Id, so a value's position in the stream is what ties it to its
 * member. Clone builds a fresh node and hands it to CloneMembers, which registers the pair with
 * the clone context before copying members. Deserialize does not create the node; it overwrites an
 * object it is given, such as one returned by Instanciate.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Implements the serializer, cloner and instanciator roles in one class with no fields, so
	/// each method works only on its arguments.
	/// </summary>
	public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeLabel : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		/// <summary>
		/// Returns a new node holding only its constructor defaults; no member is set here, which
		/// leaves that to Deserialize or CloneMembers.
		/// </summary>
		public object Instanciate()
		{
			return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel();
		}
		/// <summary>
		/// Declares each serialized member by name, type name and runtime type, passing null as the
		/// last argument for every entry.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// The order of these entries matches the write order in Serialize and the read order
			// in Deserialize, so inserting, removing or moving an entry here means making the same
			// change at the same position in both methods.
			e.AddProperty("LabelName", "System.String", typeof(System.String), null);
			e.AddProperty("Breakpoint", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Comment", "System.String", typeof(System.String), null);
			// Connector and script node members are arrays of reference types, which Serialize and
			// Deserialize handle through the Ref array calls rather than plain Write and Read.
			e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("Error", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("DrawOrder", "System.Int32", typeof(System.Int32), null);
			e.AddProperty("Blocking", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Title", "System.String", typeof(System.String), null);
			e.AddProperty("Name", "System.String", typeof(System.String), null);
			// Color is the only member written through the generic Write of T, while the two
			// Bounds members below go through WriteRef.
			e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
			e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
			e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
			e.AddProperty("InnerText", "System.String[]", typeof(System.String[]), null);
			e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
			e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
			e.AddProperty("Hint", "System.String", typeof(System.String), null);
			// Id is the last entry, matching the final Write in Serialize and the final ReadString
			// in Deserialize.
			e.AddProperty("Id", "System.String", typeof(System.String), null);
		}
		/// <summary>
		/// A null value yields null; any non-null value yields a new GraphNodeLabel whose members
		/// are filled by CloneMembers.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			// If value is not a GraphNodeLabel, CloneMembers returns early and this method still
			// returns the fresh default node, so cloning an unrelated object gives an empty label
			// rather than null or an exception.
			RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel clone_value = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel();
			this.CloneMembers(value, clone_value, e);
			return clone_value;
		}
		
		/// <summary>
		/// Copies every member of source into target, passing arrays and Bounds through the clone
		/// context while assigning strings, flags, DrawOrder and Color directly.
		/// </summary>
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// The as casts give null for a wrong type instead of throwing, so a mismatched source
			// or target makes the whole method return without registering or copying anything.
			RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel source_nexus = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel;
			RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel target_nexus = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel;
			if (source_nexus == (null)) {
				return;
			}
			if (target_nexus == (null)) {
				return;
			}
			// Registers the source-to-target pair before any member is copied, so the pair is
			// already recorded in the clone context while the reference members below are cloned;
			// moving this call after them would change what the context holds during those calls.
			e.RegisterClone(source, target_nexus);
			// Strings are assigned rather than copied, and sharing them is harmless because .NET
			// strings are immutable. The casts on the following lines make each assignment bind to
			// the member declared on that base type, even if a derived type hides a member of the
			// same name.
			target_nexus.LabelName = source_nexus.LabelName;
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinModel)target_nexus).Breakpoint = ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinModel)source_nexus).Breakpoint;
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target_nexus).Comment = ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)source_nexus).Comment;
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target_nexus).Outputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)source_nexus).Outputs);
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target_nexus).Error = ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)source_nexus).Error;
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target_nexus).DrawOrder = ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)source_nexus).DrawOrder;
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target_nexus).Blocking = ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)source_nexus).Blocking;
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target_nexus).Title = ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)source_nexus).Title;
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target_nexus).Name = ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)source_nexus).Name;
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target_nexus).Color = ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)source_nexus).Color;
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target_nexus).Bounds = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)source_nexus).Bounds);
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target_nexus).LoopEnd = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)source_nexus).LoopEnd);
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target_nexus).InnerText = e.CloneStringArray(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)source_nexus).InnerText);
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target_nexus).ExecutionInputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)source_nexus).ExecutionInputs);
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target_nexus).ExecutionOutputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)source_nexus).ExecutionOutputs);
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target_nexus).AllParameters = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)source_nexus).AllParameters);
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target_nexus).Inputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)source_nexus).Inputs);
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target_nexus).ExecutionScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)source_nexus).ExecutionScriptNodes);
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target_nexus).OutputScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)source_nexus).OutputScriptNodes);
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target_nexus).Hint = ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)source_nexus).Hint;
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)target_nexus).Id = ((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)source_nexus).Id;
		}
		
		/// <summary>
		/// Writes the 21 members in header order with no field names or count, so the reader relies
		/// only on position. Value must be a non-null GraphNodeLabel: a wrong type throws
		/// InvalidCastException at the cast, and null throws at the first member access.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel nexus = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel)value;
			e.Write(nexus.LabelName);
			e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinModel)nexus).Breakpoint);
			e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Comment);
			// Connector arrays go through WriteRefArray, which Deserialize pairs with
			// ReadRefArray1 at the same position.
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Outputs);
			e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Error);
			e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).DrawOrder);
			e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Blocking);
			e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Title);
			e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Name);
			e.Write<RenriNex.Mathematics.Color>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Color);
			// Bounds and LoopEnd use WriteRef, paired with ReadRef in Deserialize.
			e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Bounds);
			e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).LoopEnd);
			// InnerText is written with WriteStringArray and read back with ReadStringArray1.
			e.WriteStringArray(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).InnerText);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).ExecutionInputs);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).ExecutionOutputs);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).AllParameters);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Inputs);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).ExecutionScriptNodes);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).OutputScriptNodes);
			e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Hint);
			// Id comes last, matching the final entry of the header.
			e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)nexus).Id);
		}
		
		/// <summary>
		/// Reads the members back in exactly the order Serialize wrote them, overwriting whatever
		/// the given node held; a single read out of step shifts every later member onto the wrong
		/// data.
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Unlike Clone, there is no null or type check here: value must already be a
			// GraphNodeLabel, such as one created by Instanciate.
			RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel nexus = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeLabel)value;
			// Each read must match the type of the corresponding write in Serialize; for example,
			// Breakpoint is written as a bool and read with Read of Boolean, and DrawOrder is
			// written and read as an Int32.
			nexus.LabelName = e.ReadString();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinModel)nexus).Breakpoint = e.Read<System.Boolean>();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Comment = e.ReadString();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Error = e.Read<System.Boolean>();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).DrawOrder = e.Read<System.Int32>();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Blocking = e.Read<System.Boolean>();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Title = e.ReadString();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Name = e.ReadString();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Color = e.Read<RenriNex.Mathematics.Color>();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).LoopEnd = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).InnerText = e.ReadStringArray1();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)nexus).Hint = e.ReadString();
			((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)nexus).Id = e.ReadString();
		}
	}
}
