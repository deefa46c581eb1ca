/*
 * Creates, clones, writes and reads GraphNodeConstModel objects for the RenriNex static
 * serialization system, one member at a time. SerializeHeader declares twenty members with their
 * type names. Serialize writes those members in the same order, and Deserialize reads them back in
 * that order into an object it is given. Instanciate can supply that object as a blank node. Clone
 * makes a new node and hands it to CloneMembers, which records the source and target pair on the
 * CloneArgs before copying any member.
 */
using System;
using RenriNex;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeConstModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a node with no members set, because Deserialize and CloneMembers only fill an
		/// object that already exists.
		/// </summary>
		public object Instanciate()  {return new GraphNodeConstModel();}
		/// <summary>
		/// Each entry gives a member's name, its full type name and its Type. The order of these
		/// entries matches the order of the writes in Serialize and the reads in Deserialize, so
		/// adding, removing or moving a member means changing all three lists together.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Value","System.String", typeof(System.String), null);
			e.AddProperty("Comment","System.String", typeof(System.String), null);
			e.AddProperty("Outputs","RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("Error","System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("DrawOrder","System.Int32", typeof(System.Int32), null);
			e.AddProperty("Blocking","System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Title","System.String", typeof(System.String), null);
			e.AddProperty("Name","System.String", typeof(System.String), null);
			e.AddProperty("Color","RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
			e.AddProperty("Bounds","RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
			e.AddProperty("LoopEnd","RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
			e.AddProperty("InnerText","System.String[]", typeof(System.String[]), null);
			e.AddProperty("ExecutionInputs","RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("ExecutionOutputs","RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("AllParameters","RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("Inputs","RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("ExecutionScriptNodes","RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
			e.AddProperty("OutputScriptNodes","RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
			e.AddProperty("Hint","System.String", typeof(System.String), null);
			e.AddProperty("Id","System.String", typeof(System.String), null);
		}
		/// <summary>
		/// A null source gives null. Otherwise the new node is filled entirely by CloneMembers.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			GraphNodeConstModel c = new GraphNodeConstModel();
			CloneMembers(value, c, e);
			return c;
		}
		/// <summary>
		/// Both arguments must be GraphNodeConstModel. If either one is not, the method returns
		/// without recording the pair or copying anything.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as GraphNodeConstModel;
			var t = target as GraphNodeConstModel;
			if (s == null) return;
			if (t == null) return;
			// The pair is recorded first, so it is already in place when the Bounds values and the
			// reference arrays below are cloned through the same CloneArgs.
			e.RegisterClone(source, target);
			// The strings, the booleans, DrawOrder and Color are assigned directly, and these
			// casts leave their values unchanged.
			t.Value = (System.String)s.Value;
			t.Comment = (System.String)s.Comment;
			// The connector and script node arrays go through CloneRefArray rather than being
			// assigned directly. The two Bounds members go through CloneRef, and InnerText goes
			// through CloneStringArray.
			t.Outputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.Outputs);
			t.Error = (System.Boolean)s.Error;
			t.DrawOrder = (System.Int32)s.DrawOrder;
			t.Blocking = (System.Boolean)s.Blocking;
			t.Title = (System.String)s.Title;
			t.Name = (System.String)s.Name;
			t.Color = (RenriNex.Mathematics.Color)s.Color;
			t.Bounds = (RenriNex.Mathematics.Geometry.Bounds)e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(s.Bounds);
			t.LoopEnd = (RenriNex.Mathematics.Geometry.Bounds)e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(s.LoopEnd);
			t.InnerText = e.CloneStringArray(s.InnerText);
			t.ExecutionInputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.ExecutionInputs);
			t.ExecutionOutputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.ExecutionOutputs);
			t.AllParameters = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.AllParameters);
			t.Inputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.Inputs);
			t.ExecutionScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(s.ExecutionScriptNodes);
			t.OutputScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(s.OutputScriptNodes);
			t.Hint = (System.String)s.Hint;
			t.Id = (System.String)s.Id;
		}
		/// <summary>
		/// The cast is unchecked, so a value of another type throws InvalidCastException. A null
		/// value throws NullReferenceException at the first member access.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			GraphNodeConstModel o = (GraphNodeConstModel)value;
			e.Write(o.Value);
			e.Write(o.Comment);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(o.Outputs);
			e.Write(o.Error);
			e.Write(o.DrawOrder);
			e.Write(o.Blocking);
			e.Write(o.Title);
			e.Write(o.Name);
			// Color is written with the generic Write, while Bounds and LoopEnd use WriteRef.
			// Deserialize pairs these with Read and ReadRef, and each write must match its read
			// for the stream to stay aligned.
			e.Write<RenriNex.Mathematics.Color>(o.Color);
			e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(o.Bounds);
			e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(o.LoopEnd);
			e.WriteStringArray(o.InnerText);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(o.ExecutionInputs);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(o.ExecutionOutputs);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(o.AllParameters);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(o.Inputs);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(o.ExecutionScriptNodes);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(o.OutputScriptNodes);
			e.Write(o.Hint);
			e.Write(o.Id);
		}
		/// <summary>
		/// Each read takes the next value from the stream, so this order must mirror Serialize
		/// exactly. For example, if the Error and Blocking reads were swapped, both reads would
		/// still succeed but the two booleans would silently trade values.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			GraphNodeConstModel o = (GraphNodeConstModel)value;
			o.Value = e.ReadString();
			o.Comment = e.ReadString();
			// Arrays written with WriteRefArray are read back with ReadRefArray1, and the one
			// written with WriteStringArray is read back with ReadStringArray1.
			o.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			o.Error = e.Read<bool>();
			o.DrawOrder = e.Read<int>();
			o.Blocking = e.Read<bool>();
			o.Title = e.ReadString();
			o.Name = e.ReadString();
			o.Color = e.Read<RenriNex.Mathematics.Color>();
			o.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
			o.LoopEnd = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
			o.InnerText = e.ReadStringArray1();
			o.ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			o.ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			o.AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			o.Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			o.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
			o.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
			o.Hint = e.ReadString();
			// Id is the last value in the stream, so any member appended after it in Serialize
			// must also be appended here and in SerializeHeader.
			o.Id = e.ReadString();
		}
	}
}
