/*
 * Copies, writes and reads the five properties of a ResourceSoundTrack: a Parent container and a
 * MetaData object held by reference, and the strings ResourceFile, Id and Name. CloneMembers
 * registers the new target, clones the two references through the context and assigns the strings
 * directly. Serialize writes Parent, ResourceFile, MetaData, Id and Name in that order, and
 * Deserialize reads them back the same way, using the Ref methods for the two reference members.
 */
using System;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.Content;
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;

namespace RenriNex.SerializerBooster
{
public class ExtensionSerializerRenriNexObjectsModelsResourcesResourceSoundTrack: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
public object Instanciate()
{
return new ResourceSoundTrack();
}
public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("Parent", "RenriNex.Objects.Models.Resources.ResourceContainer", typeof(ResourceContainer), null);
e.AddProperty("ResourceFile", "System.String", typeof(System.String), null);
e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(ObjectsMetaData), null);
e.AddProperty("Id", "System.String", typeof(System.String), null);
e.AddProperty("Name", "System.String", typeof(System.String), null);
}
/// <summary>
/// A null value yields null without creating an instance. Any other value gets a fresh
/// ResourceSoundTrack; if that value is not a ResourceSoundTrack, CloneMembers copies nothing and
/// the result keeps its constructor defaults.
/// </summary>
public object Clone(object value, CloneArgs e)
{
if(value == null)
{
return null;
}
var deserialized = new ResourceSoundTrack();
CloneMembers(value, deserialized, e);
return deserialized;
}
public void CloneMembers(object source, object target, CloneArgs e)
{
var sourceTyped = source as ResourceSoundTrack;
var targetTyped = target as ResourceSoundTrack;
if(sourceTyped == null)
{
return;
}
if(targetTyped == null)
{
return;
}
e.RegisterClone(source, targetTyped);
targetTyped.Parent = e.CloneRef<ResourceContainer>(sourceTyped.Parent);
targetTyped.ResourceFile = sourceTyped.ResourceFile;
targetTyped.MetaData = e.CloneRef<ObjectsMetaData>(sourceTyped.MetaData);
targetTyped.Id = sourceTyped.Id;
targetTyped.Name = sourceTyped.Name;
}
public void Serialize(object value, SerializeWriter e)
{
var typed = (ResourceSoundTrack)value;
e.WriteRef<ResourceContainer>(typed.Parent);
e.Write((typed.ResourceFile));
e.WriteRef<ObjectsMetaData>(typed.MetaData);
e.Write((typed.Id));
e.Write((typed.Name));
}
public void Deserialize(object value, SerializeReader e)
{
var typed = (ResourceSoundTrack)value;
typed.Parent = e.ReadRef<ResourceContainer>();
typed.ResourceFile = e.ReadString();
typed.MetaData = e.ReadRef<ObjectsMetaData>();
typed.Id = e.ReadString();
typed.Name = e.ReadString();
}
}
}
