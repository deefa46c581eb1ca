/*
 * Copies, writes and reads the seven properties of a ResourceSoundEffect: a Parent container and a
 * MetaData object held by reference, the strings ResourceFile, Id and Name, a float Duration, and
 * a string array SupportedLocales. Clone makes a new instance and CloneMembers fills it, sending
 * the references through CloneRef and the array through CloneStringArray. Serialize and
 * Deserialize use the matching Ref and StringArray writer and reader methods in one fixed order.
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
public class ExtensionSerializerRenriNexObjectsModelsResourcesResourceSoundEffect: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
public object Instanciate()
{
return new ResourceSoundEffect();
}
public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("Parent", "RenriNex.Objects.Models.Resources.ResourceContainer", typeof(ResourceContainer), null);
e.AddProperty("ResourceFile", "System.String", typeof(System.String), null);
e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(ObjectsMetaData), null);
e.AddProperty("Id", "System.String", typeof(System.String), null);
e.AddProperty("Name", "System.String", typeof(System.String), null);
e.AddProperty("Duration", "System.Single", typeof(System.Single), null);
e.AddProperty("SupportedLocales", "System.String[]", typeof(System.String[]), null);
}
public object Clone(object value, CloneArgs e)
{
if(value == null)
{
return null;
}
var deserialized = new ResourceSoundEffect();
CloneMembers(value, deserialized, e);
return deserialized;
}
public void CloneMembers(object source, object target, CloneArgs e)
{
var sourceTyped = source as ResourceSoundEffect;
var targetTyped = target as ResourceSoundEffect;
if(sourceTyped == null)
{
return;
}
if(targetTyped == null)
{
return;
}
// Registration comes before the CloneRef calls for Parent and MetaData.
e.RegisterClone(source, targetTyped);
targetTyped.Parent = e.CloneRef<ResourceContainer>(sourceTyped.Parent);
targetTyped.ResourceFile = sourceTyped.ResourceFile;
targetTyped.MetaData = e.CloneRef<ObjectsMetaData>(sourceTyped.MetaData);
targetTyped.Id = sourceTyped.Id;
targetTyped.Name = sourceTyped.Name;
targetTyped.Duration = sourceTyped.Duration;
// Unlike the single strings above, which are shared by assignment, the locales array goes through
// CloneStringArray.
targetTyped.SupportedLocales = e.CloneStringArray(sourceTyped.SupportedLocales);
}
public void Serialize(object value, SerializeWriter e)
{
// A value of another type throws InvalidCastException at this cast.
var typed = (ResourceSoundEffect)value;
e.WriteRef<ResourceContainer>(typed.Parent);
e.Write((typed.ResourceFile));
e.WriteRef<ObjectsMetaData>(typed.MetaData);
e.Write((typed.Id));
e.Write((typed.Name));
e.Write((typed.Duration));
// The array is the last value written, so Deserialize reads it last with ReadStringArray1.
e.WriteStringArray(typed.SupportedLocales);
}
public void Deserialize(object value, SerializeReader e)
{
var typed = (ResourceSoundEffect)value;
typed.Parent = e.ReadRef<ResourceContainer>();
typed.ResourceFile = e.ReadString();
typed.MetaData = e.ReadRef<ObjectsMetaData>();
typed.Id = e.ReadString();
typed.Name = e.ReadString();
typed.Duration = e.Read<System.Single>();
typed.SupportedLocales = e.ReadStringArray1();
}
}
}
