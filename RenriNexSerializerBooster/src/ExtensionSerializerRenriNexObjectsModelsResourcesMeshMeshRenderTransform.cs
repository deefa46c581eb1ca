/*
 * Copies, writes and reads the eight placement and tiling properties of a MeshRenderTransform: a
 * Matrix, a Color tint, two integer tile counts, two float tile offsets, and a width and height.
 * SerializeHeader lists the properties by name and type, Clone builds a fresh instance and hands
 * it to CloneMembers, and Serialize and Deserialize move the same eight values through a writer
 * and reader in one fixed order.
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
public class ExtensionSerializerRenriNexObjectsModelsResourcesMeshMeshRenderTransform: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
public object Instanciate()
{
return new MeshRenderTransform();
}
public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("Transform", "RenriNex.Mathematics.Matrix", typeof(Matrix), null);
e.AddProperty("Tint", "RenriNex.Mathematics.Color", typeof(Color), null);
e.AddProperty("TilesCountX", "System.Int32", typeof(System.Int32), null);
e.AddProperty("TilesCountY", "System.Int32", typeof(System.Int32), null);
e.AddProperty("TilesOffsetX", "System.Single", typeof(System.Single), null);
e.AddProperty("TilesOffsetY", "System.Single", typeof(System.Single), null);
e.AddProperty("Width", "System.Single", typeof(System.Single), null);
e.AddProperty("Height", "System.Single", typeof(System.Single), null);
}
/// <summary>
/// Null input returns null; any other value gets a new instance, which CloneMembers fills.
/// </summary>
public object Clone(object value, CloneArgs e)
{
if(value == null)
{
return null;
}
var deserialized = new MeshRenderTransform();
CloneMembers(value, deserialized, e);
return deserialized;
}
public void CloneMembers(object source, object target, CloneArgs e)
{
var sourceTyped = source as MeshRenderTransform;
var targetTyped = target as MeshRenderTransform;
// If either object is not a MeshRenderTransform, nothing is copied and no clone is registered, so
// the target keeps its existing values.
if(sourceTyped == null)
{
return;
}
if(targetTyped == null)
{
return;
}
// Every member below is copied by plain assignment, with no CloneRef call.
e.RegisterClone(source, targetTyped);
targetTyped.Transform = sourceTyped.Transform;
targetTyped.Tint = sourceTyped.Tint;
targetTyped.TilesCountX = sourceTyped.TilesCountX;
targetTyped.TilesCountY = sourceTyped.TilesCountY;
targetTyped.TilesOffsetX = sourceTyped.TilesOffsetX;
targetTyped.TilesOffsetY = sourceTyped.TilesOffsetY;
targetTyped.Width = sourceTyped.Width;
targetTyped.Height = sourceTyped.Height;
}
public void Serialize(object value, SerializeWriter e)
{
// A value of another type throws InvalidCastException here, and a null value fails on the first
// property read.
var typed = (MeshRenderTransform)value;
e.Write((typed.Transform));
e.Write((typed.Tint));
e.Write((typed.TilesCountX));
e.Write((typed.TilesCountY));
e.Write((typed.TilesOffsetX));
e.Write((typed.TilesOffsetY));
e.Write((typed.Width));
e.Write((typed.Height));
}
public void Deserialize(object value, SerializeReader e)
{
// Reads follow the exact order of the writes in Serialize: Transform, Tint, the two counts, the
// two offsets, then Width and Height; changing the order in one method and not the other shifts
// every later value.
var typed = (MeshRenderTransform)value;
typed.Transform = e.Read<Matrix>();
typed.Tint = e.Read<Color>();
typed.TilesCountX = e.Read<System.Int32>();
typed.TilesCountY = e.Read<System.Int32>();
typed.TilesOffsetX = e.Read<System.Single>();
typed.TilesOffsetY = e.Read<System.Single>();
typed.Width = e.Read<System.Single>();
typed.Height = e.Read<System.Single>();
}
}
}
