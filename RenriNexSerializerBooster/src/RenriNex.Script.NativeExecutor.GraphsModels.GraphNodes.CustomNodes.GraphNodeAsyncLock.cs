/*
 * Gives GraphNodeAsyncLock its create, describe, clone, write and read operations for the
 * serializer. Instanciate makes an empty node, and SerializeHeader lists twenty properties with
 * their type names. Clone and CloneMembers build a copy, while Serialize and Deserialize move the
 * same twenty values through a writer and reader. Each of these walks the properties in one fixed
 * sequence, from Breakpoint to Id, so a property added, removed or moved must change in all of
 * them at once.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using System;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

namespace RenriNex.SerializerBooster
{
/// <summary>
/// One object serves all three interfaces and holds no fields, so each call depends only on what it
/// is handed.
/// </summary>
public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeAsyncLock:IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
/// <summary>
/// Returns a node built with the parameterless constructor; no property is set here, so
/// CloneMembers or Deserialize is what fills it.
/// </summary>
public object Instanciate()
{
return new GraphNodeAsyncLock();
}
/// <summary>
/// Each entry pairs a property name with its type's full name and its runtime Type; the entries
/// follow the same sequence that Serialize writes.
/// </summary>
public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("Breakpoint", "System.Boolean", typeof(System.Boolean));
e.AddProperty("Comment", "System.String", typeof(System.String));
e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]));
e.AddProperty("Error", "System.Boolean", typeof(System.Boolean));
e.AddProperty("DrawOrder", "System.Int32", typeof(System.Int32));
e.AddProperty("Blocking", "System.Boolean", typeof(System.Boolean));
e.AddProperty("Title", "System.String", typeof(System.String));
e.AddProperty("Name", "System.String", typeof(System.String));
e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color));
e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds));
e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds));
e.AddProperty("InnerText", "System.String[]", typeof(System.String[]));
e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]));
e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]));
e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]));
e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]));
e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]));
e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]));
e.AddProperty("Hint", "System.String", typeof(System.String));
e.AddProperty("Id", "System.String", typeof(System.String));
}
public object Clone(object value, CloneArgs e)
{
// A null source gives a null clone rather than an empty node.
if (value == null)
{
return null;
}
var newI =  new GraphNodeAsyncLock();
CloneMembers(value, newI, e);
return newI; 
}
/// <summary>
/// Fills target from source: plain values are assigned as they are, while array and Bounds members
/// go through the CloneArgs helpers.
/// </summary>
public void CloneMembers(object source, object target, CloneArgs e)
{
var input = source as GraphNodeAsyncLock;
var output = target as GraphNodeAsyncLock;
// If either object is not a GraphNodeAsyncLock, the method returns quietly and target stays
// unchanged.
if (input == null)
{
return;
}
if (output == null)
{
return;
}
// The pair is registered before any member is copied, ahead of the CloneRef and CloneRefArray
// calls below that are handed the same CloneArgs.
e.RegisterClone(source, output);
output.Breakpoint = input.Breakpoint;
output.Comment = input.Comment;
// Strings such as Comment are immutable, so sharing them between source and copy is harmless;
// arrays are mutable and are passed to CloneRefArray instead of being shared.
output.Outputs = e.CloneRefArray<GraphNodeConnectorModel>(input.Outputs);
output.Error = input.Error;
output.DrawOrder = input.DrawOrder;
output.Blocking = input.Blocking;
output.Title = input.Title;
output.Name = input.Name;
output.Color = input.Color;
output.Bounds = e.CloneRef<Bounds>(input.Bounds);
output.LoopEnd = e.CloneRef<Bounds>(input.LoopEnd);
output.InnerText = e.CloneStringArray(input.InnerText);
output.ExecutionInputs = e.CloneRefArray<GraphNodeConnectorModel>(input.ExecutionInputs);
output.ExecutionOutputs = e.CloneRefArray<GraphNodeConnectorModel>(input.ExecutionOutputs);
output.AllParameters = e.CloneRefArray<GraphNodeConnectorModel>(input.AllParameters);
output.Inputs = e.CloneRefArray<GraphNodeConnectorModel>(input.Inputs);
output.ExecutionScriptNodes = e.CloneRefArray<ScriptNode>(input.ExecutionScriptNodes);
output.OutputScriptNodes = e.CloneRefArray<ScriptNode>(input.OutputScriptNodes);
output.Hint = input.Hint;
output.Id = input.Id;
}
/// <summary>
/// A value that is not a GraphNodeAsyncLock makes the cast throw, and a null value makes the first
/// use of obj throw.
/// </summary>
public void Serialize(object value, SerializeWriter e)
{
var obj = (GraphNodeAsyncLock)value;
e.Write(obj.Breakpoint);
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
// Reference members use WriteRef, WriteRefArray or WriteStringArray, while plain values use Write;
// Deserialize must use the matching read call in the same slot.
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
/// <summary>
/// Overwrites the properties of an existing node, such as one from Instanciate, reading in exactly
/// the order Serialize wrote; a single read out of step shifts every later value.
/// </summary>
public void Deserialize(object value, SerializeReader e)
{
var obj = (GraphNodeAsyncLock)value;
obj.Breakpoint = e.Read<System.Boolean>();
obj.Comment = e.ReadString();
obj.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
obj.Error = e.Read<System.Boolean>();
obj.DrawOrder = e.Read<System.Int32>();
obj.Blocking = e.Read<System.Boolean>();
obj.Title = e.ReadString();
obj.Name = e.ReadString();
obj.Color = e.Read <RenriNex.Mathematics.Color>();
obj.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
obj.LoopEnd = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
// InnerText uses the string array reader to mirror WriteStringArray, not the reference array
// reader used for the connector and script node arrays.
obj.InnerText = e.ReadStringArray1();
obj.ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
obj.ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
obj.AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
obj.Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
obj.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
obj.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
obj.Hint = e.ReadString();
obj.Id = e.ReadString();
} 
}
}
