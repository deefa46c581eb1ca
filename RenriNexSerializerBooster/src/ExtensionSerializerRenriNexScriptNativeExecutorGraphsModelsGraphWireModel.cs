/*
 * Converts a GraphWireModel to and from a positional stream, copies it, and creates blank
 * instances. It handles six members in the same fixed order in the header, Serialize and
 * Deserialize. The Output and Input connectors take the reference path, while Midpoint, DrawOrder,
 * Type and Id are handled inline.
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
public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphWireModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
public Object Instanciate() {
return new GraphWireModel();
}
public void SerializeHeader(SerializeHeaderArgs e) {
e.AddProperty("Midpoint", "RenriNex.Mathematics.Vector", typeof(Vector), null);
e.AddProperty("Output", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel", typeof(GraphNodeConnectorModel), null);
e.AddProperty("Input", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel", typeof(GraphNodeConnectorModel), null);
e.AddProperty("DrawOrder", "System.Int32", typeof(Int32), null);
e.AddProperty("Type", "RenriNex.Script.NativeExecutor.GraphsModels.GraphWireType", typeof(GraphWireType), null);
e.AddProperty("Id", "System.String", typeof(String), null);
}
public Object Clone (Object value, CloneArgs e) {
if (value == null) return null;
var res = new GraphWireModel();
CloneMembers(value, res, e);
return res;
}
public void CloneMembers(Object source, Object target, CloneArgs e) {
var src = source as GraphWireModel;
var res = target as GraphWireModel;
if(src == null) return;
if(res == null) return;
// The pairing is registered before the two connector references are cloned through CloneRef.
e.RegisterClone(source, res);
res.Midpoint = src.Midpoint;
res.Output = e.CloneRef(src.Output);
res.Input = e.CloneRef(src.Input);
res.DrawOrder = src.DrawOrder;
res.Type = src.Type;
res.Id = src.Id;
}
public void Serialize(Object value, SerializeWriter e) {
var obj = (GraphWireModel)value;
e.Write(obj.Midpoint);
e.WriteRef(obj.Output);
e.WriteRef(obj.Input);
e.Write(obj.DrawOrder);
// The enum is stored as a full Int32, whatever its declared base type.
e.Write((Int32)obj.Type);
e.Write(obj.Id);
}
public void Deserialize(Object value, SerializeReader e) {
var obj = (GraphWireModel)value;
obj.Midpoint = e.Read<Vector>();
obj.Output = e.ReadRef<GraphNodeConnectorModel>();
obj.Input = e.ReadRef<GraphNodeConnectorModel>();
obj.DrawOrder = e.Read<Int32>();
// The stored Int32 is narrowed to Byte before the enum conversion, so only its low 8 bits survive;
// a stored 3 comes back as 3.
obj.Type = (GraphWireType)(Byte)e.Read<Int32>();
obj.Id = e.ReadString();
}
}
}
