/*
 * Handles GraphNodeScripJSModel for the static serializer by creating blank nodes, declaring 24
 * stored properties, deep-cloning them, and writing and reading them. The header list,
 * CloneMembers, Serialize and Deserialize all walk the same properties in the same order, from
 * Parameters to Id, and Deserialize depends on that order because it reads members back one after
 * another. Each property uses a helper chosen by its kind: plain assignment or Write for strings,
 * numbers, booleans and Color; string-array helpers for Parameters and InnerText; value-array
 * helpers for Breakpoints; and reference helpers for Bounds, connector arrays and script node
 * arrays.
 */
using RenriNex.Engine;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeScripJSModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new GraphNodeScripJSModel();
		}
	
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Adding or moving a property here needs the same change at the matching place in
			// CloneMembers, Serialize and Deserialize.
			e.AddProperty("Parameters", "System.String[]", typeof(string[]), null);
			// ParametersCount is stored as its own integer and is never computed here from the
			// length of Parameters.
			e.AddProperty("ParametersCount", "System.Int32", typeof(int), null);
			e.AddProperty("ScriptText", "System.String", typeof(string), null);
			e.AddProperty("Breakpoints", "System.Int32[]", typeof(int[]), null);
		e.AddProperty("Breakpoint", "System.Boolean", typeof(bool), null);
		e.AddProperty("Comment", "System.String", typeof(string), null);
		e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
		e.AddProperty("Error", "System.Boolean", typeof(bool), null);
		e.AddProperty("DrawOrder", "System.Int32", typeof(int), null);
		e.AddProperty("Blocking", "System.Boolean", typeof(bool), null);
		e.AddProperty("Title", "System.String", typeof(string), null);
		e.AddProperty("Name", "System.String", typeof(string), null);
		e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(Color), null);
		e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(Bounds), null);
		e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(Bounds), null);
		e.AddProperty("InnerText", "System.String[]", typeof(string[]), null);
		e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
		e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
		e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
		e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
		e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(ScriptNode[]), null);
		e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(ScriptNode[]), null);
		e.AddProperty("Hint", "System.String", typeof(string), null);
		e.AddProperty("Id", "System.String", typeof(string), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
		
			var result = new GraphNodeScripJSModel();
			CloneMembers(value, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as GraphNodeScripJSModel;
			var t = target as GraphNodeScripJSModel;
			if (s == null)
				return;
			if (t == null)
				return;
			
			// Registering before any member is copied means the pairing already exists when the
			// reference and array helpers below clone nested connectors, script nodes and bounds.
			e.RegisterClone(source, t);
			t.Parameters = e.CloneStringArray(s.Parameters);
		t.ParametersCount = s.ParametersCount;
		t.ScriptText = s.ScriptText;
		t.Breakpoints = e.CloneValuesArray<int>(s.Breakpoints);
		t.Breakpoint = s.Breakpoint;
		t.Comment = s.Comment;
		t.Outputs = e.CloneRefArray<GraphNodeConnectorModel>(s.Outputs);
		t.Error = s.Error;
		t.DrawOrder = s.DrawOrder;
		t.Blocking = s.Blocking;
		t.Title = s.Title;
		t.Name = s.Name;
		// Color is assigned directly like the other value members, while both Bounds fields below
		// go through CloneRef as references.
		t.Color = s.Color;
		t.Bounds = e.CloneRef<Bounds>(s.Bounds);
		t.LoopEnd = e.CloneRef<Bounds>(s.LoopEnd);
		t.InnerText = e.CloneStringArray(s.InnerText);
		t.ExecutionInputs = e.CloneRefArray<GraphNodeConnectorModel>(s.ExecutionInputs);
		t.ExecutionOutputs = e.CloneRefArray<GraphNodeConnectorModel>(s.ExecutionOutputs);
		t.AllParameters = e.CloneRefArray<GraphNodeConnectorModel>(s.AllParameters);
		t.Inputs = e.CloneRefArray<GraphNodeConnectorModel>(s.Inputs);
		t.ExecutionScriptNodes = e.CloneRefArray<ScriptNode>(s.ExecutionScriptNodes);
		t.OutputScriptNodes = e.CloneRefArray<ScriptNode>(s.OutputScriptNodes);
		t.Hint = s.Hint;
		t.Id = s.Id;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			// A value that is not a GraphNodeScripJSModel makes this cast throw, and a null value
			// makes the first member access throw.
			var v = (GraphNodeScripJSModel)value;
			e.WriteStringArray(v.Parameters);
		e.Write(v.ParametersCount);
		e.Write(v.ScriptText);
		e.WriteValuesArray(v.Breakpoints);
		e.Write(v.Breakpoint);
		e.Write(v.Comment);
		e.WriteRefArray(v.Outputs);
		e.Write(v.Error);
		e.Write(v.DrawOrder);
		e.Write(v.Blocking);
		e.Write(v.Title);
		e.Write(v.Name);
		// Color is written as a value, while Bounds and LoopEnd are written as references, and
		// Deserialize reads them back with the same pairing.
		e.Write(v.Color);
		e.WriteRef(v.Bounds);
		e.WriteRef(v.LoopEnd);
		e.WriteStringArray(v.InnerText);
		e.WriteRefArray(v.ExecutionInputs);
		e.WriteRefArray(v.ExecutionOutputs);
		e.WriteRefArray(v.AllParameters);
		e.WriteRefArray(v.Inputs);
		e.WriteRefArray(v.ExecutionScriptNodes);
		e.WriteRefArray(v.OutputScriptNodes);
		e.Write(v.Hint);
		e.Write(v.Id);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// Fills the node it is given rather than creating one. Each Read call here takes the
			// item written by the matching line of Serialize, so reading Bounds before Color, for
			// example, would misalign every member after it.
			var v = (GraphNodeScripJSModel)value;
			// Array members use the ReadStringArray1, ReadValuesArray1 and ReadRefArray1 forms,
			// which pair with the array Write calls in Serialize.
			v.Parameters = e.ReadStringArray1();
		v.ParametersCount = e.Read<int>();
		v.ScriptText = e.ReadString();
		v.Breakpoints = e.ReadValuesArray1<int>();
		v.Breakpoint = e.Read<bool>();
		v.Comment = e.ReadString();
		v.Outputs = e.ReadRefArray1<GraphNodeConnectorModel>();
		v.Error = e.Read<bool>();
		v.DrawOrder = e.Read<int>();
		v.Blocking = e.Read<bool>();
		v.Title = e.ReadString();
		v.Name = e.ReadString();
		v.Color = e.Read<Color>();
		v.Bounds = e.ReadRef<Bounds>();
		v.LoopEnd = e.ReadRef<Bounds>();
		v.InnerText = e.ReadStringArray1();
		v.ExecutionInputs = e.ReadRefArray1<GraphNodeConnectorModel>();
		v.ExecutionOutputs = e.ReadRefArray1<GraphNodeConnectorModel>();
		v.AllParameters = e.ReadRefArray1<GraphNodeConnectorModel>();
		v.Inputs = e.ReadRefArray1<GraphNodeConnectorModel>();
		v.ExecutionScriptNodes = e.ReadRefArray1<ScriptNode>();
		v.OutputScriptNodes = e.ReadRefArray1<ScriptNode>();
		v.Hint = e.ReadString();
		v.Id = e.ReadString();
		}
	}
}
