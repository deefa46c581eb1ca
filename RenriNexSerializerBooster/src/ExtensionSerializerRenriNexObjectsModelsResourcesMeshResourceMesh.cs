/*
 * Copies, writes and reads the two arrays of a ResourceMesh: its RenderVertex vertices and its
 * UInt16 indices. Clone creates a new mesh and passes it to CloneMembers, which copies both arrays
 * through the clone context; Serialize writes the vertices before the indices, and Deserialize
 * reads them back in that same order.
 */
using System;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.Content;
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;
using RenriNex.Objects.Models.Resources.Mesh;

namespace RenriNex.SerializerBooster
{
public class ExtensionSerializerRenriNexObjectsModelsResourcesMeshResourceMesh: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
public object Instanciate()
{
return new ResourceMesh();
}
public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("Vertices", "RenriNex.Platform.Rendering.RenderVertex[]", typeof(RenderVertex[]), null);
// Indices are UInt16, so each stored index value lies between 0 and 65535.
e.AddProperty("Indices", "System.UInt16[]", typeof(System.UInt16[]), null);
}
public object Clone(object value, CloneArgs e)
{
if(value == null)
{
return null;
}
var deserialized = new ResourceMesh();
CloneMembers(value, deserialized, e);
return deserialized;
}
public void CloneMembers(object source, object target, CloneArgs e)
{
var sourceTyped = source as ResourceMesh;
var targetTyped = target as ResourceMesh;
if(sourceTyped == null)
{
return;
}
if(targetTyped == null)
{
return;
}
e.RegisterClone(source, targetTyped);
targetTyped.Vertices = e.CloneValuesArray<RenderVertex>(sourceTyped.Vertices);
targetTyped.Indices = e.CloneValuesArray<System.UInt16>(sourceTyped.Indices);
}
public void Serialize(object value, SerializeWriter e)
{
var typed = (ResourceMesh)value;
e.WriteValuesArray<RenderVertex>(typed.Vertices);
e.WriteValuesArray<System.UInt16>(typed.Indices);
}
public void Deserialize(object value, SerializeReader e)
{
var typed = (ResourceMesh)value;
// The vertices must be read first to match Serialize, and the indices follow.
typed.Vertices = e.ReadValuesArray1<RenderVertex>();
typed.Indices = e.ReadValuesArray1<System.UInt16>();
}
}
}
