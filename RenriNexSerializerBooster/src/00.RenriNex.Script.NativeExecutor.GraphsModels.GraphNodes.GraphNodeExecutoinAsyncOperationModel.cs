using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
		/// <summary>
		/// Serializer, cloner and instantiator for one node model type; the header, clone, write
		/// and read methods all list the same twenty-one members, and each list is meant to be kept
		/// in step with the others.
		/// </summary>
		public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeExecutoinAsyncOperationModel:IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
		{
				public object Instanciate()
				{
/* S L 00*/		return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel();
				}
				/// <summary>
				/// Describes each member by name, type name and type, in the same order Serialize
				/// writes them.
				/// </summary>
				public void SerializeHeader(SerializeHeaderArgs e)
				{
/* S L 01*/		e.AddProperty("Await", "System.Boolean", typeof(bool), null);
/* S L 02*/		e.AddProperty("Breakpoint", "System.Boolean", typeof(bool), null);
/* S L 03*/		e.AddProperty("Comment", "System.String", typeof(string), null);
/* S L 04*/		e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
/* S L 05*/		e.AddProperty("Error", "System.Boolean", typeof(bool), null);
/* S L 06*/		e.AddProperty("DrawOrder", "System.Int32", typeof(int), null);
/* S L 07*/		e.AddProperty("Blocking", "System.Boolean", typeof(bool), null);
/* S L 08*/		e.AddProperty("Title", "System.String", typeof(string), null);
/* S L 09*/		e.AddProperty("Name", "System.String", typeof(string), null);
/* S L 10*/		e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
/* S L 11*/		e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
/* S L 12*/		e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
/* S L 13*/		e.AddProperty("InnerText", "System.String[]", typeof(string[]), null);
/* S L 14*/		e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
/* S L 15*/		e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
/* S L 16*/		e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
/* S L 17*/		e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
/* S L 18*/		e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
/* S L 19*/		e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
/* S L 20*/		e.AddProperty("Hint", "System.String", typeof(string), null);
/* S L 21*/		e.AddProperty("Id", "System.String", typeof(string), null);
				}
				/// <summary>
				/// A null value gives null. Otherwise a fresh instance is made and filled by
				/// CloneMembers.
				/// </summary>
				public object Clone(object value, CloneArgs e)
				{
/* C L 00*/		if (value == null)
/* C L 01*/		{
/* C L 02*/			return null;
/* C L 03*/		}
/* C L 04*/		var result = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel();
/* C L 05*/		CloneMembers(value, result, e);
/* C L 06*/		return result;
				}
				/// <summary>
				/// Registers the target before copying any member, so a reference elsewhere in the
				/// graph that points back at this node can be mapped to the copy instead of being
				/// cloned a second time.
				/// </summary>
				public void CloneMembers(object source, object target, CloneArgs e)
				{
/* C M 00*/		var s = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel;
/* C M 01*/		var t = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel;
/* C M 02*/		if (s == null)
/* C M 03*/		{
/* C M 04*/			return;
/* C M 05*/		}
/* C M 06*/		if (t == null)
/* C M 07*/		{
/* C M 08*/			return;
/* C M 09*/		}
/* C M 10*/		e.RegisterClone(source, t);
/* C M 11*/		t.Await = s.Await;
/* C M 12*/		t.Breakpoint = s.Breakpoint;
/* C M 13*/		t.Comment = s.Comment;
/* C M 14*/		t.Outputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.Outputs);
/* C M 15*/		t.Error = s.Error;
/* C M 16*/		t.DrawOrder = s.DrawOrder;
/* C M 17*/		t.Blocking = s.Blocking;
/* C M 18*/		t.Title = s.Title;
/* C M 19*/		t.Name = s.Name;
/* C M 20*/		t.Color = s.Color;
/* C M 21*/		t.Bounds = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(s.Bounds);
/* C M 22*/		t.LoopEnd = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(s.LoopEnd);
/* C M 23*/		t.InnerText = e.CloneStringArray(s.InnerText);
/* C M 24*/		t.ExecutionInputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.ExecutionInputs);
/* C M 25*/		t.ExecutionOutputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.ExecutionOutputs);
/* C M 26*/		t.AllParameters = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.AllParameters);
/* C M 27*/		t.Inputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.Inputs);
/* C M 28*/		t.ExecutionScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(s.ExecutionScriptNodes);
/* C M 29*/		t.OutputScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(s.OutputScriptNodes);
/* C M 30*/		t.Hint = s.Hint;
/* C M 31*/		t.Id = s.Id;
				}
				/// <summary>
				/// Writes a positional stream whose order must match Deserialize one for one. The
				/// value is cast directly, so a value of any other type throws rather than being
				/// skipped.
				/// </summary>
				public void Serialize(object value, SerializeWriter e)
				{
/* S R 00*/		var v = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel)value;
/* S R 01*/		e.Write(v.Await);
/* S R 02*/		e.Write(v.Breakpoint);
/* S R 03*/		e.Write(v.Comment);
/* S R 04*/		e.WriteRefArray(v.Outputs);
/* S R 05*/		e.Write(v.Error);
/* S R 06*/		e.Write(v.DrawOrder);
/* S R 07*/		e.Write(v.Blocking);
/* S R 08*/		e.Write(v.Title);
/* S R 09*/		e.Write(v.Name);
/* S R 10*/		e.Write(v.Color);
/* S R 11*/		e.WriteRef(v.Bounds);
/* S R 12*/		e.WriteRef(v.LoopEnd);
/* S R 13*/		e.WriteStringArray(v.InnerText);
/* S R 14*/		e.WriteRefArray(v.ExecutionInputs);
/* S R 15*/		e.WriteRefArray(v.ExecutionOutputs);
/* S R 16*/		e.WriteRefArray(v.AllParameters);
/* S R 17*/		e.WriteRefArray(v.Inputs);
/* S R 18*/		e.WriteRefArray(v.ExecutionScriptNodes);
/* S R 19*/		e.WriteRefArray(v.OutputScriptNodes);
/* S R 20*/		e.Write(v.Hint);
/* S R 21*/		e.Write(v.Id);
				}
				/// <summary>
				/// Reads the members back in exactly the order Serialize wrote them, with no names
				/// or lengths in between, so swapping, adding or dropping one step on either side
				/// shifts every later field. For example, if Error and DrawOrder traded places in
				/// only one method, a bool would be read where an int was written.
				/// </summary>
				public void Deserialize(object value, SerializeReader e)
				{
/* D E 00*/		var v = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel)value;
/* D E 01*/		v.Await = e.Read<bool>();
/* D E 02*/		v.Breakpoint = e.Read<bool>();
/* D E 03*/		v.Comment = e.ReadString();
/* D E 04*/		v.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
/* D E 05*/		v.Error = e.Read<bool>();
/* D E 06*/		v.DrawOrder = e.Read<int>();
/* D E 07*/		v.Blocking = e.Read<bool>();
/* D E 08*/		v.Title = e.ReadString();
/* D E 09*/		v.Name = e.ReadString();
/* D E 10*/		v.Color = e.Read<RenriNex.Mathematics.Color>();
/* D E 11*/		v.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
/* D E 12*/		v.LoopEnd = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
/* D E 13*/		v.InnerText = e.ReadStringArray1();
/* D E 14*/		v.ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
/* D E 15*/		v.ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
/* D E 16*/		v.AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
/* D E 17*/		v.Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
/* D E 18*/		v.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
/* D E 19*/		v.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
/* D E 20*/		v.Hint = e.ReadString();
/* D E 21*/		v.Id = e.ReadString();
				}
		}
}
