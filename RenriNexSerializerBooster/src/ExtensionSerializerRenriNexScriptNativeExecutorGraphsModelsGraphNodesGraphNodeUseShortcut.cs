/*
 * Gives the static serializer a hand-written handler for GraphNodeUseShortcut that creates blank
 * instances, describes twenty stored properties in a header, deep-clones a node, and writes and
 * reads those properties as a fixed sequence. The same twenty members appear in the same order in
 * SerializeHeader, CloneMembers, Serialize and Deserialize. Deserialize reads values back with no
 * field names, in the order Serialize wrote them, so those two lists must always change together.
 * Clone creates the target node and hands it to CloneMembers, which registers the source and
 * target pair with CloneArgs before copying anything.
 */
using System;
using RenriNex;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeUseShortcut : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			// Returns a node with every property at its constructor default, ready for Deserialize
			// or CloneMembers to fill.
			return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut{ };
		}	
	
		/// <summary>
		/// Declares each stored property with its full type name and Type, in the same order
		/// Serialize writes them; every entry passes null as the last argument.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// ShortcutName 
			e.AddProperty("ShortcutName", "System.String", typeof(System.String), null);
			// Comment 
			e.AddProperty("Comment", "System.String", typeof(System.String), null);
			// Outputs 
			e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			// Error 
			e.AddProperty("Error", "System.Boolean", typeof(System.Boolean), null);
			// DrawOrder 
			e.AddProperty("DrawOrder", "System.Int32", typeof(System.Int32), null);
			// Blocking 
			e.AddProperty("Blocking", "System.Boolean", typeof(System.Boolean), null);
			// Title 
			e.AddProperty("Title", "System.String", typeof(System.String), null);
			// Name 
			e.AddProperty("Name", "System.String", typeof(System.String), null);
			// Color 
			e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
			// Bounds 
			e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
			// LoopEnd 
			e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
			// InnerText 
			e.AddProperty("InnerText", "System.String[]", typeof(System.String[]), null);
			// ExecutionInputs 
			e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			// ExecutionOutputs 
			e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			// AllParameters 
			e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			// Inputs 
			e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			// ExecutionScriptNodes 
			e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
			// OutputScriptNodes 
			e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
			// Hint 
			e.AddProperty("Hint", "System.String", typeof(System.String), null);
			// Id 
			e.AddProperty("Id", "System.String", typeof(System.String), null);
		}
		
		public object Clone(object value, CloneArgs e)
		{
			// A null source clones to null without creating a node.
			if (value == null)
				return null;
			// The new node is created here and CloneMembers fills it, so a caller that already has
			// a target can call CloneMembers directly.
			RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut ret = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut{ };
			CloneMembers(value, ret, e);
			return ret;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			// If either argument is of another type, the method returns silently and leaves target
			// unchanged, unlike Serialize and Deserialize, whose direct casts throw.
			var src = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut; if (src == null) return;
			var tgt = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut; if (tgt == null) return;
			// Registration comes before any CloneRef or CloneRefArray call below, so e already
			// knows this source and target pair while nested references are cloned.
			e.RegisterClone(source, target);
			// Strings, flags, numbers and Color are copied by plain assignment, so the clone holds
			// the same string instances as the source.
			tgt.ShortcutName = src.ShortcutName;
			tgt.Comment = src.Comment;
			// Connector arrays, script node arrays, Bounds and LoopEnd are read through the
			// GraphNodeModel type and resolved by e rather than assigned directly.
			tgt.Outputs = e.CloneRefArray(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)src).Outputs);
			tgt.Error = src.Error;
			tgt.DrawOrder = src.DrawOrder;
			tgt.Blocking = src.Blocking;
			tgt.Title = src.Title;
			tgt.Name = src.Name;
			tgt.Color = src.Color;
			tgt.Bounds = e.CloneRef(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)src).Bounds);
			tgt.LoopEnd = e.CloneRef(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)src).LoopEnd);
			// InnerText uses the string-array helper rather than the reference-array one.
			tgt.InnerText = e.CloneStringArray(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)src).InnerText);
			tgt.ExecutionInputs = e.CloneRefArray(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)src).ExecutionInputs);
			tgt.ExecutionOutputs = e.CloneRefArray(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)src).ExecutionOutputs);
			tgt.AllParameters = e.CloneRefArray(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)src).AllParameters);
			tgt.Inputs = e.CloneRefArray(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)src).Inputs);
			tgt.ExecutionScriptNodes = e.CloneRefArray(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)src).ExecutionScriptNodes);
			tgt.OutputScriptNodes = e.CloneRefArray(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)src).OutputScriptNodes);
			tgt.Hint = src.Hint;
			tgt.Id = src.Id;
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			// With a direct cast, a value of another type raises InvalidCastException, and a null
			// value fails at the first member read.
			var target = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)value;
			
			// The write order is the stream layout. For example, DrawOrder is the fifth value
			// written and must be the fifth value read, so inserting a field here alone would make
			// every later read pick up its neighbour's data.
			e.Write(target.ShortcutName);
			e.Write(target.Comment);
			e.WriteRefArray(target.Outputs);
			e.Write(target.Error);
			e.Write(target.DrawOrder);
			e.Write(target.Blocking);
			e.Write(target.Title);
			e.Write(target.Name);
			e.Write(target.Color);
			// Bounds and LoopEnd are written as references, while Color above is written as a
			// plain value.
			e.WriteRef(target.Bounds);
			e.WriteRef(target.LoopEnd);
			e.WriteStringArray(target.InnerText);
			e.WriteRefArray(target.ExecutionInputs);
			e.WriteRefArray(target.ExecutionOutputs);
			e.WriteRefArray(target.AllParameters);
			e.WriteRefArray(target.Inputs);
			e.WriteRefArray(target.ExecutionScriptNodes);
			e.WriteRefArray(target.OutputScriptNodes);
			e.Write(target.Hint);
			e.Write(target.Id);
 		}
 		
		public void Deserialize(object value, SerializeReader e)
		{
			// Fills the object passed in rather than creating one, and overwrites all twenty
			// properties.
			var target = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)value;
			
			target.ShortcutName = e.ReadString();
			target.Comment = e.ReadString();
			// Each read takes the next value in the sequence Serialize wrote, using the type that
			// matches the write used there, such as Read<Int32> for DrawOrder.
			target.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			target.Error = e.Read<System.Boolean>();
			target.DrawOrder = e.Read<System.Int32>();
			target.Blocking = e.Read<System.Boolean>();
			target.Title = e.ReadString();
			target.Name = e.ReadString();
			target.Color = e.Read<RenriNex.Mathematics.Color>();
			target.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
			target.LoopEnd = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
			target.InnerText = e.ReadStringArray1();
			target.ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			target.ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			target.AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			target.Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			target.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
			target.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
			target.Hint = e.ReadString();
			target.Id = e.ReadString();
		}
 	}
}
