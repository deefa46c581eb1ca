/*
 * Copies, writes and reads the fifteen properties of a ResourceSkeletonAnimation, which mix plain
 * values, two enums and object references. Scalars and strings are copied by assignment. The Mix
 * list, the Parent container, the MetaData object and the SubResources list go through the clone
 * context's reference helpers and are written and read with the matching reference methods.
 * SerializeHeader gives two properties a default: TextureApplyedCompression defaults to 1f, and
 * SubResources defaults to a factory that builds an empty list. Serialize and Deserialize keep one
 * shared field order.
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
public class ExtensionSerializerRenriNexObjectsModelsResourcesResourceSkeletonAnimation: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
public object Instanciate()
{
return new ResourceSkeletonAnimation();
}
public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("Compression", "System.Single", typeof(System.Single), null);
e.AddProperty("TextureFormat", "RenriNex.Engine.Content.TextureFormat", typeof(TextureFormat), null);
e.AddProperty("TextureCmpressionQuality", "RenriNex.Engine.Content.TextureCmpressionQuality", typeof(TextureCmpressionQuality), null);
e.AddProperty("DefaultMix", "System.Single", typeof(System.Single), null);
// Mixes is a single string held apart from MixesList; the two are copied and written
// independently, and nothing here keeps them in step.
e.AddProperty("Mixes", "System.String", typeof(System.String), null);
e.AddProperty("MixesList", "System.Collections.Generic.List<RenriNex.Objects.Models.Resources.Mix>", typeof(System.Collections.Generic.List<Mix>), null);
e.AddProperty("Parent", "RenriNex.Objects.Models.Resources.ResourceContainer", typeof(ResourceContainer), null);
e.AddProperty("ResourceFile", "System.String", typeof(System.String), null);
e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(ObjectsMetaData), null);
e.AddProperty("Id", "System.String", typeof(System.String), null);
e.AddProperty("Name", "System.String", typeof(System.String), null);
e.AddProperty("FilesName", "System.String", typeof(System.String), null);
e.AddProperty("TextureApplyedCompression", "System.Single", typeof(System.Single), 1f);
// The default is a Func, so each call builds a new empty list instead of handing out one shared
// instance.
e.AddProperty("SubResources", "System.Collections.Generic.List<RenriNex.Objects.Models.Resources.Resource>", typeof(System.Collections.Generic.List<Resource>), new Func<object>(() => { return new System.Collections.Generic.List<Resource>(); }));
e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
}
public object Clone(object value, CloneArgs e)
{
if(value == null)
{
return null;
}
var deserialized = new ResourceSkeletonAnimation();
CloneMembers(value, deserialized, e);
return deserialized;
}
public void CloneMembers(object source, object target, CloneArgs e)
{
var sourceTyped = source as ResourceSkeletonAnimation;
var targetTyped = target as ResourceSkeletonAnimation;
if(sourceTyped == null)
{
return;
}
if(targetTyped == null)
{
return;
}
// The pair is registered before Parent, MetaData and the two lists are cloned through the context.
e.RegisterClone(source, targetTyped);
targetTyped.Compression = sourceTyped.Compression;
targetTyped.TextureFormat = sourceTyped.TextureFormat;
targetTyped.TextureCmpressionQuality = sourceTyped.TextureCmpressionQuality;
targetTyped.DefaultMix = sourceTyped.DefaultMix;
targetTyped.Mixes = sourceTyped.Mixes;
targetTyped.MixesList = e.CloneRefList<Mix>(sourceTyped.MixesList);
targetTyped.Parent = e.CloneRef<ResourceContainer>(sourceTyped.Parent);
targetTyped.ResourceFile = sourceTyped.ResourceFile;
targetTyped.MetaData = e.CloneRef<ObjectsMetaData>(sourceTyped.MetaData);
targetTyped.Id = sourceTyped.Id;
targetTyped.Name = sourceTyped.Name;
targetTyped.FilesName = sourceTyped.FilesName;
targetTyped.TextureApplyedCompression = sourceTyped.TextureApplyedCompression;
targetTyped.SubResources = e.CloneRefList<Resource>(sourceTyped.SubResources);
targetTyped.Expanded = sourceTyped.Expanded;
}
public void Serialize(object value, SerializeWriter e)
{
var typed = (ResourceSkeletonAnimation)value;
e.Write((typed.Compression));
// Both enums are written as int and cast back in Deserialize, so any stored number becomes an enum
// value even when no named member matches it.
e.Write((int)typed.TextureFormat);
e.Write((int)typed.TextureCmpressionQuality);
e.Write((typed.DefaultMix));
e.Write((typed.Mixes));
// Reference members use WriteRefList and WriteRef rather than Write, and Deserialize must use
// ReadRefList and ReadRef at the same positions.
e.WriteRefList<Mix>(typed.MixesList);
e.WriteRef<ResourceContainer>(typed.Parent);
e.Write((typed.ResourceFile));
e.WriteRef<ObjectsMetaData>(typed.MetaData);
e.Write((typed.Id));
e.Write((typed.Name));
e.Write((typed.FilesName));
e.Write((typed.TextureApplyedCompression));
e.WriteRefList<Resource>(typed.SubResources);
e.Write((typed.Expanded));
}
public void Deserialize(object value, SerializeReader e)
{
// The order here mirrors Serialize field for field; a new property needs its write and its read at
// the same position in both methods.
var typed = (ResourceSkeletonAnimation)value;
typed.Compression = e.Read<System.Single>();
typed.TextureFormat = (TextureFormat)e.Read<int>();
typed.TextureCmpressionQuality = (TextureCmpressionQuality)e.Read<int>();
typed.DefaultMix = e.Read<System.Single>();
typed.Mixes = e.ReadString();
typed.MixesList = e.ReadRefList<Mix>();
typed.Parent = e.ReadRef<ResourceContainer>();
typed.ResourceFile = e.ReadString();
typed.MetaData = e.ReadRef<ObjectsMetaData>();
typed.Id = e.ReadString();
typed.Name = e.ReadString();
typed.FilesName = e.ReadString();
typed.TextureApplyedCompression = e.Read<System.Single>();
typed.SubResources = e.ReadRefList<Resource>();
typed.Expanded = e.Read<System.Boolean>();
}
}
}
