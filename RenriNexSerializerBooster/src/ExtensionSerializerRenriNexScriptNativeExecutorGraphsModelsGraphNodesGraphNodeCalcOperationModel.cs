/*
 * Converts a GraphNodeCalcOperationModel to and from a positional binary stream, makes copies of
 * it, and creates blank instances of it. SerializeHeader lists nineteen properties, and Serialize
 * and Deserialize handle the same fields in the same order. The order is the format: no names or
 * tags go into the stream, so moving, adding or removing a field in one of the three methods
 * without the other two misaligns every value that follows it. Clone makes a new instance and
 * hands it to CloneMembers. CloneMembers copies plain values directly and sends reference members
 * through the CloneArgs helpers.
 */
using System;

using RenriNex.Engine.StaticSerialization;

using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Mathematics;
using RenriNex.Engine;
using RenriNex.Physics;
namespace RenriNex.SerializerBooster {
public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeCalcOperationModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
/// <summary>
/// Returns an instance with default members; Deserialize does not create one and only fills the
/// instance it is given.
/// </summary>
public Object Instanciate() {
return new GraphNodeCalcOperationModel();
}
public void SerializeHeader(SerializeHeaderArgs e) {
// Each entry gives the property name, its full type name, the runtime Type and a null last
// argument, in the same sequence that Serialize writes.
e.AddProperty("Comment", "System.String", typeof(String), null);
e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
e.AddProperty("Error", "System.Boolean", typeof(Boolean), null);
e.AddProperty("DrawOrder", "System.Int32", typeof(Int32), null);
e.AddProperty("Blocking", "System.Boolean", typeof(Boolean), null);
e.AddProperty("Title", "System.String", typeof(String), null);
e.AddProperty("Name", "System.String", typeof(String), null);
e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(Color), null);
e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(Bounds), null);
e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(Bounds), null);
e.AddProperty("InnerText", "System.String[]", typeof(String[]), null);
e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(ScriptNode[]), null);
e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(ScriptNode[]), null);
e.AddProperty("Hint", "System.String", typeof(String), null);
e.AddProperty("Id", "System.String", typeof(String), null);
}
public Object Clone (Object value, CloneArgs e) {
// A null source yields null and no instance is created.
if (value == null) return null;
var res = new GraphNodeCalcOperationModel();
CloneMembers(value, res, e);
return res;
}
public void CloneMembers(Object source, Object target, CloneArgs e) {
var src = source as GraphNodeCalcOperationModel;
var res = target as GraphNodeCalcOperationModel;
if(src == null) return;
if(res == null) return;
// The source-to-copy pairing is registered before any CloneRef or CloneRefArray call below runs,
// so those nested calls can already see this pair.
e.RegisterClone(source, res);
res.Comment = src.Comment;
// Connector and ScriptNode arrays go through CloneRefArray, and InnerText goes through
// CloneStringArray; the strings, bools, DrawOrder and Color are assigned as they are.
res.Outputs = e.CloneRefArray(src.Outputs);
res.Error = src.Error;
res.DrawOrder = src.DrawOrder;
res.Blocking = src.Blocking;
res.Title = src.Title;
res.Name = src.Name;
res.Color = src.Color;
// Bounds and LoopEnd go through CloneRef, while Color is assigned directly; this matches
// Serialize, which uses WriteRef for Bounds and plain Write for Color.
res.Bounds = e.CloneRef(src.Bounds);
res.LoopEnd = e.CloneRef(src.LoopEnd);
res.InnerText = e.CloneStringArray(src.InnerText);
res.ExecutionInputs = e.CloneRefArray(src.ExecutionInputs);
res.ExecutionOutputs = e.CloneRefArray(src.ExecutionOutputs);
res.AllParameters = e.CloneRefArray(src.AllParameters);
res.Inputs = e.CloneRefArray(src.Inputs);
res.ExecutionScriptNodes = e.CloneRefArray(src.ExecutionScriptNodes);
res.OutputScriptNodes = e.CloneRefArray(src.OutputScriptNodes);
res.Hint = src.Hint;
res.Id = src.Id;
}
public void Serialize(Object value, SerializeWriter e) {
// The value must be a non-null GraphNodeCalcOperationModel: any other type fails the cast, and
// null fails at the first member access.
var obj = (GraphNodeCalcOperationModel)value;
e.Write(obj.Comment);
e.WriteRefArray(obj.Outputs);
e.Write(obj.Error);
e.Write(obj.DrawOrder);
e.Write(obj.Blocking);
e.Write(obj.Title);
e.Write(obj.Name);
e.Write(obj.Color);
e.WriteRef(obj.Bounds);
e.WriteRef(obj.LoopEnd);
e.WriteStringArray(obj.InnerText);
e.WriteRefArray(obj.ExecutionInputs);
e.WriteRefArray(obj.ExecutionOutputs);
e.WriteRefArray(obj.AllParameters);
e.WriteRefArray(obj.Inputs);
e.WriteRefArray(obj.ExecutionScriptNodes);
e.WriteRefArray(obj.OutputScriptNodes);
e.Write(obj.Hint);
e.Write(obj.Id);
}
public void Deserialize(Object value, SerializeReader e) {
var obj = (GraphNodeCalcOperationModel)value;
// Each read must match the type and position of the corresponding write in Serialize; for example,
// the bool at the third position pairs with Write(obj.Error).
obj.Comment = e.ReadString();
obj.Outputs = e.ReadRefArray1<GraphNodeConnectorModel>();
obj.Error = e.Read<Boolean>();
obj.DrawOrder = e.Read<Int32>();
obj.Blocking = e.Read<Boolean>();
obj.Title = e.ReadString();
obj.Name = e.ReadString();
obj.Color = e.Read<Color>();
obj.Bounds = e.ReadRef<Bounds>();
obj.LoopEnd = e.ReadRef<Bounds>();
obj.InnerText = e.ReadStringArray1();
obj.ExecutionInputs = e.ReadRefArray1<GraphNodeConnectorModel>();
obj.ExecutionOutputs = e.ReadRefArray1<GraphNodeConnectorModel>();
obj.AllParameters = e.ReadRefArray1<GraphNodeConnectorModel>();
obj.Inputs = e.ReadRefArray1<GraphNodeConnectorModel>();
obj.ExecutionScriptNodes = e.ReadRefArray1<ScriptNode>();
obj.OutputScriptNodes = e.ReadRefArray1<ScriptNode>();
obj.Hint = e.ReadString();
obj.Id = e.ReadString();
}
}
}
