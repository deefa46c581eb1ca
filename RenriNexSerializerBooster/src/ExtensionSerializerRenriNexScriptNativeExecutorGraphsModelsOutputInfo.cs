/*
 * Converts an OutputInfo to and from a positional stream, copies it, and creates blank instances.
 * Node, Output and Outputs take the reference paths of the reader, writer and CloneArgs, while
 * OutputIndex is a plain Int32. Serialize and Deserialize must keep the same four-step order.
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
public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsOutputInfo : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
public Object Instanciate() {
return new OutputInfo();
}
public void SerializeHeader(SerializeHeaderArgs e) {
e.AddProperty("Node", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel", typeof(GraphNodeModel), null);
e.AddProperty("Output", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel", typeof(GraphNodeConnectorModel), null);
e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
e.AddProperty("OutputIndex", "System.Int32", typeof(Int32), null);
}
public Object Clone (Object value, CloneArgs e) {
if (value == null) return null;
var res = new OutputInfo();
CloneMembers(value, res, e);
return res;
}
public void CloneMembers(Object source, Object target, CloneArgs e) {
var src = source as OutputInfo;
var res = target as OutputInfo;
if(src == null) return;
if(res == null) return;
// The pairing is registered first, so the CloneRef calls for Node and Output, and the
// CloneRefArray call for Outputs, run after this copy is known.
e.RegisterClone(source, res);
res.Node = e.CloneRef(src.Node);
res.Output = e.CloneRef(src.Output);
res.Outputs = e.CloneRefArray(src.Outputs);
// OutputIndex is copied as a number and is not checked against the length of Outputs.
res.OutputIndex = src.OutputIndex;
}
public void Serialize(Object value, SerializeWriter e) {
var obj = (OutputInfo)value;
e.WriteRef(obj.Node);
e.WriteRef(obj.Output);
e.WriteRefArray(obj.Outputs);
e.Write(obj.OutputIndex);
}
public void Deserialize(Object value, SerializeReader e) {
var obj = (OutputInfo)value;
obj.Node = e.ReadRef<GraphNodeModel>();
obj.Output = e.ReadRef<GraphNodeConnectorModel>();
obj.Outputs = e.ReadRefArray1<GraphNodeConnectorModel>();
// OutputIndex is read last because Serialize writes it last.
obj.OutputIndex = e.Read<Int32>();
}
}
}
