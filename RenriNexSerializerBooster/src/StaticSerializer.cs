/*
 * Describes, instantiates, deep-copies and binary-encodes five resource model types, with one
 * class per type implementing the engine's instancing, serializing and cloning interfaces.
 * SerializeHeader names each persisted property in a fixed order, and Serialize and Deserialize
 * walk the same properties in that same order, so all three lists must be edited together or
 * stored data is read into the wrong fields. Clone builds a blank instance and hands it to
 * CloneMembers, which registers the source-to-copy pair with CloneArgs before copying any field.
 * Deserialize fills an instance it is given instead of creating one.
 */
namespace RenriNex.SerializerBooster {
    using System;
    using RenriNex.Engine.Content;
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Resources;
//Serialize:RenriNex.Objects.Models.Resources.FrameAnimationFrameResource
    
    public class ExtensionSerializerRenriNexObjectsModelsResourcesFrameAnimationFrameResource : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {
        /// <summary>
        /// Returns a new empty frame resource with its constructor defaults; Deserialize and
        /// CloneMembers fill objects but never construct them.
        /// </summary>
        public object Instanciate() {
            return new RenriNex.Objects.Models.Resources.FrameAnimationFrameResource();
        }
        /// <summary>
        /// Declares the ten persisted properties by name, type name and runtime type, in exactly
        /// the order Serialize writes them; every entry passes null as its last argument.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
            // Texture is the only reference-typed member here, which is why Serialize, Deserialize
            // and CloneMembers handle it through the Ref calls instead of plain value copies.
            e.AddProperty("Texture", "RenriNex.Objects.Models.Resources.ResourceImage", typeof(RenriNex.Objects.Models.Resources.ResourceImage), null);
            e.AddProperty("OffsetX", "System.Single", typeof(float), null);
            e.AddProperty("OffsetY", "System.Single", typeof(float), null);
            e.AddProperty("PositionX", "System.Single", typeof(float), null);
            e.AddProperty("PositionY", "System.Single", typeof(float), null);
            e.AddProperty("SizeX", "System.Single", typeof(float), null);
            e.AddProperty("SizeY", "System.Single", typeof(float), null);
            e.AddProperty("FrameSizeX", "System.Single", typeof(float), null);
            e.AddProperty("FrameSizeY", "System.Single", typeof(float), null);
            // The header string uses the same spelling as the model property, Diration, which
            // every method below also uses.
            e.AddProperty("Diration", "System.Single", typeof(float), null);
        }
        /// <summary>
        /// Returns null for null input; otherwise creates a fresh instance and lets CloneMembers
        /// copy into it. If value is some other type, CloneMembers copies nothing and the blank
        /// instance is still returned.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            if (value == null) {
              return null;
            }
            RenriNex.Objects.Models.Resources.FrameAnimationFrameResource tt = new RenriNex.Objects.Models.Resources.FrameAnimationFrameResource();
            this.CloneMembers(value, tt, e);
            return tt;
        }
        /// <summary>
        /// Copies every persisted member from source to target. Both are cast with as, so a null or
        /// wrongly typed argument makes the method return quietly with nothing registered and
        /// nothing copied.
        /// </summary>
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            RenriNex.Objects.Models.Resources.FrameAnimationFrameResource src = source as RenriNex.Objects.Models.Resources.FrameAnimationFrameResource;
            RenriNex.Objects.Models.Resources.FrameAnimationFrameResource tgt = target as RenriNex.Objects.Models.Resources.FrameAnimationFrameResource;
            if (src == null) {
              return;
            }
            if (tgt == null) {
              return;
            }
            // The source-to-target pair is recorded before the Texture reference is cloned below,
            // so the mapping already exists while that nested CloneRef runs.
            e.RegisterClone(source, tgt);
            // The texture is passed through CloneRef instead of being assigned, leaving CloneArgs
            // to decide which ResourceImage object the copy ends up holding.
            tgt.Texture = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceImage>(src.Texture);
            // The nine float fields are plain values, so assignment copies them outright.
            tgt.OffsetX = src.OffsetX;
            tgt.OffsetY = src.OffsetY;
            tgt.PositionX = src.PositionX;
            tgt.PositionY = src.PositionY;
            tgt.SizeX = src.SizeX;
            tgt.SizeY = src.SizeY;
            tgt.FrameSizeX = src.FrameSizeX;
            tgt.FrameSizeY = src.FrameSizeY;
            tgt.Diration = src.Diration;
        }
        /// <summary>
        /// Writes the members in header order. The cast is unchecked: a value of another type
        /// throws InvalidCastException, and a null value passes the cast but throws
        /// NullReferenceException on the first member access.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
            RenriNex.Objects.Models.Resources.FrameAnimationFrameResource tt = ((RenriNex.Objects.Models.Resources.FrameAnimationFrameResource)(value));
            // The texture is written as a reference through WriteRef, matched by ReadRef in
            // Deserialize; the remaining nine floats follow with Write.
            e.WriteRef(tt.Texture);
            e.Write(tt.OffsetX);
            e.Write(tt.OffsetY);
            e.Write(tt.PositionX);
            e.Write(tt.PositionY);
            e.Write(tt.SizeX);
            e.Write(tt.SizeY);
            e.Write(tt.FrameSizeX);
            e.Write(tt.FrameSizeY);
            e.Write(tt.Diration);
        }
        /// <summary>
        /// Fills an instance the caller already created, consuming fields in the exact order
        /// Serialize produced them; reading a different kind of value at any step would shift every
        /// later field.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
            RenriNex.Objects.Models.Resources.FrameAnimationFrameResource tt = ((RenriNex.Objects.Models.Resources.FrameAnimationFrameResource)(value));
            // ReadRef must come first because WriteRef was the first write; each Read of a float
            // after it pairs one-to-one with a Write call in Serialize.
            tt.Texture = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceImage>();
            tt.OffsetX = e.Read<float>();
            tt.OffsetY = e.Read<float>();
            tt.PositionX = e.Read<float>();
            tt.PositionY = e.Read<float>();
            tt.SizeX = e.Read<float>();
            tt.SizeY = e.Read<float>();
            tt.FrameSizeX = e.Read<float>();
            tt.FrameSizeY = e.Read<float>();
            tt.Diration = e.Read<float>();
        }
    }
    
    //Serialize:RenriNex.Objects.Models.Resources.ResourceFrameAnimation
    
    public class ExtensionSerializerRenriNexObjectsModelsResourcesResourceFrameAnimation : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {
        /// <summary>
        /// Creates the frame animation resource that Deserialize later fills.
        /// </summary>
        public object Instanciate() {
            return new RenriNex.Objects.Models.Resources.ResourceFrameAnimation();
        }
        /// <summary>
        /// Declares twelve properties in write order; Parent, ResourceFile, MetaData, Id and Name
        /// appear with the same types in the ResourceImage header as well.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
            // The two enum properties are declared with their enum types, although Serialize
            // stores them as int values.
            e.AddProperty("TextureFormat", "RenriNex.Engine.Content.TextureFormat", typeof(RenriNex.Engine.Content.TextureFormat), null);
            e.AddProperty("TextureCmpressionQuality", "RenriNex.Engine.Content.TextureCmpressionQuality", typeof(RenriNex.Engine.Content.TextureCmpressionQuality), null);
            e.AddProperty("DecomposeOnExport", "System.Boolean", typeof(bool), null);
            e.AddProperty("Compression", "System.Single", typeof(float), null);
            e.AddProperty("Parent", "RenriNex.Objects.Models.Resources.ResourceContainer", typeof(RenriNex.Objects.Models.Resources.ResourceContainer), null);
            e.AddProperty("ResourceFile", "System.String", typeof(string), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("Name", "System.String", typeof(string), null);
            e.AddProperty("Frames", "RenriNex.Objects.Models.Resources.FrameAnimationFrameResource[]", typeof(RenriNex.Objects.Models.Resources.FrameAnimationFrameResource[]), null);
            // SubResources is the only entry in this header with a non-null last argument: a
            // delegate that returns a new empty List of Resource on each call, so separate calls
            // never share one list.
            e.AddProperty("SubResources", "System.Collections.Generic.List<RenriNex.Objects.Models.Resources.Resource>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Resources.Resource>), new System.Func<object>(delegate() {
                return new System.Collections.Generic.List<RenriNex.Objects.Models.Resources.Resource>();
            }));
            e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
        }
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            if (value == null) {
              return null;
            }
            RenriNex.Objects.Models.Resources.ResourceFrameAnimation tt = new RenriNex.Objects.Models.Resources.ResourceFrameAnimation();
            this.CloneMembers(value, tt, e);
            return tt;
        }
        /// <summary>
        /// Same pattern as the frame serializer: type-check both sides with as, register, then
        /// copy. Scalars and strings are assigned directly, while Parent, MetaData, Frames and
        /// SubResources go through CloneArgs.
        /// </summary>
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            RenriNex.Objects.Models.Resources.ResourceFrameAnimation src = source as RenriNex.Objects.Models.Resources.ResourceFrameAnimation;
            RenriNex.Objects.Models.Resources.ResourceFrameAnimation tgt = target as RenriNex.Objects.Models.Resources.ResourceFrameAnimation;
            if (src == null) {
              return;
            }
            if (tgt == null) {
              return;
            }
            e.RegisterClone(source, tgt);
            tgt.TextureFormat = src.TextureFormat;
            tgt.TextureCmpressionQuality = src.TextureCmpressionQuality;
            tgt.DecomposeOnExport = src.DecomposeOnExport;
            tgt.Compression = src.Compression;
            tgt.Parent = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceContainer>(src.Parent);
            // Strings are immutable in .NET, so sharing the same instance between source and copy
            // has the same effect as copying it.
            tgt.ResourceFile = src.ResourceFile;
            tgt.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(src.MetaData);
            tgt.Id = src.Id;
            tgt.Name = src.Name;
            // Frames goes through CloneRefArray with the frame resource as element type, so the
            // source array itself is never assigned to the copy.
            tgt.Frames = e.CloneRefArray<RenriNex.Objects.Models.Resources.FrameAnimationFrameResource>(src.Frames);
            // SubResources uses the list counterpart, CloneRefList, with Resource as the element
            // type.
            tgt.SubResources = e.CloneRefList<RenriNex.Objects.Models.Resources.Resource>(src.SubResources);
            tgt.Expanded = src.Expanded;
        }
        /// <summary>
        /// Enums are written as their int values, bools, floats and strings with Write, references
        /// with WriteRef, and the Frames array and SubResources list with their collection writers.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
            RenriNex.Objects.Models.Resources.ResourceFrameAnimation tt = ((RenriNex.Objects.Models.Resources.ResourceFrameAnimation)(value));
            // Casting to int stores the enum's underlying number, for example a member whose value
            // is 2 is written as the int 2; Deserialize casts it back to the enum type.
            e.Write(((int)(tt.TextureFormat)));
            e.Write(((int)(tt.TextureCmpressionQuality)));
            e.Write(tt.DecomposeOnExport);
            e.Write(tt.Compression);
            e.WriteRef(tt.Parent);
            e.Write(tt.ResourceFile);
            e.WriteRef(tt.MetaData);
            e.Write(tt.Id);
            e.Write(tt.Name);
            // Frames goes through WriteRefArray and is read back by ReadRefArray1, while
            // SubResources pairs WriteRefList with ReadRefList.
            e.WriteRefArray(tt.Frames);
            e.WriteRefList(tt.SubResources);
            e.Write(tt.Expanded);
        }
        /// <summary>
        /// Fills an existing animation in the same order Serialize wrote it.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
            RenriNex.Objects.Models.Resources.ResourceFrameAnimation tt = ((RenriNex.Objects.Models.Resources.ResourceFrameAnimation)(value));
            // The int is cast straight back to the enum type; C# accepts any int in such a cast,
            // so a stored number with no matching named member still yields an enum value without
            // an exception.
            tt.TextureFormat = ((RenriNex.Engine.Content.TextureFormat)(e.Read<int>()));
            tt.TextureCmpressionQuality = ((RenriNex.Engine.Content.TextureCmpressionQuality)(e.Read<int>()));
            tt.DecomposeOnExport = e.Read<bool>();
            tt.Compression = e.Read<float>();
            tt.Parent = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceContainer>();
            // Strings were written with Write and are read back with ReadString.
            tt.ResourceFile = e.ReadString();
            tt.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            tt.Id = e.ReadString();
            tt.Name = e.ReadString();
            tt.Frames = e.ReadRefArray1<RenriNex.Objects.Models.Resources.FrameAnimationFrameResource>();
            tt.SubResources = e.ReadRefList<RenriNex.Objects.Models.Resources.Resource>();
            tt.Expanded = e.Read<bool>();
        }
    }
    
    //Serialize:RenriNex.Objects.Models.Resources.ResourceImageGeometry
    
    public class ExtensionSerializerRenriNexObjectsModelsResourcesResourceImageGeometry : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {
        /// <summary>
        /// Creates an empty geometry for Deserialize to fill.
        /// </summary>
        public object Instanciate() {
            return new RenriNex.Objects.Models.Resources.ResourceImageGeometry();
        }
        /// <summary>
        /// Declares the two array properties, vertices then indices, in the order they are written.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
            e.AddProperty("Vertices", "RenriNex.Mathematics.Vector[]", typeof(RenriNex.Mathematics.Vector[]), null);
            e.AddProperty("Indices", "System.UInt16[]", typeof(ushort[]), null);
        }
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            if (value == null) {
              return null;
            }
            RenriNex.Objects.Models.Resources.ResourceImageGeometry tt = new RenriNex.Objects.Models.Resources.ResourceImageGeometry();
            this.CloneMembers(value, tt, e);
            return tt;
        }
        /// <summary>
        /// After the as-cast checks and registration, both arrays go through CloneValuesArray, the
        /// call used in this namespace for arrays whose elements are handled as values, unlike the
        /// Frames array in the animation serializer.
        /// </summary>
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            RenriNex.Objects.Models.Resources.ResourceImageGeometry src = source as RenriNex.Objects.Models.Resources.ResourceImageGeometry;
            RenriNex.Objects.Models.Resources.ResourceImageGeometry tgt = target as RenriNex.Objects.Models.Resources.ResourceImageGeometry;
            if (src == null) {
              return;
            }
            if (tgt == null) {
              return;
            }
            e.RegisterClone(source, tgt);
            tgt.Vertices = e.CloneValuesArray<RenriNex.Mathematics.Vector>(src.Vertices);
            tgt.Indices = e.CloneValuesArray<System.UInt16>(src.Indices);
        }
        /// <summary>
        /// Writes Vertices then Indices with WriteValuesArray; Deserialize must read them back with
        /// ReadValuesArray1 in the same order.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
            RenriNex.Objects.Models.Resources.ResourceImageGeometry tt = ((RenriNex.Objects.Models.Resources.ResourceImageGeometry)(value));
            e.WriteValuesArray<RenriNex.Mathematics.Vector>(tt.Vertices);
            e.WriteValuesArray<System.UInt16>(tt.Indices);
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
            RenriNex.Objects.Models.Resources.ResourceImageGeometry tt = ((RenriNex.Objects.Models.Resources.ResourceImageGeometry)(value));
            tt.Vertices = e.ReadValuesArray1<RenriNex.Mathematics.Vector>();
            tt.Indices = e.ReadValuesArray1<System.UInt16>();
        }
    }
    
    //Serialize:RenriNex.Objects.Models.Resources.ResourceImage
    
    public class ExtensionSerializerRenriNexObjectsModelsResourcesResourceImage : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {
        /// <summary>
        /// Creates the image resource that Deserialize later fills.
        /// </summary>
        public object Instanciate() {
            return new RenriNex.Objects.Models.Resources.ResourceImage();
        }
        /// <summary>
        /// Declares twenty-six properties in write order, the longest of the five headers in this
        /// namespace.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
            e.AddProperty("PivotX", "System.Single", typeof(float), null);
            e.AddProperty("PivotY", "System.Single", typeof(float), null);
            e.AddProperty("Compressed", "System.Boolean", typeof(bool), null);
            e.AddProperty("TextureFormat", "RenriNex.Engine.Content.TextureFormat", typeof(RenriNex.Engine.Content.TextureFormat), null);
            e.AddProperty("TextureCmpressionQuality", "RenriNex.Engine.Content.TextureCmpressionQuality", typeof(RenriNex.Engine.Content.TextureCmpressionQuality), null);
            e.AddProperty("Preloading", "System.Boolean", typeof(bool), null);
            e.AddProperty("Compression", "System.Single", typeof(float), null);
            e.AddProperty("Parent", "RenriNex.Objects.Models.Resources.ResourceContainer", typeof(RenriNex.Objects.Models.Resources.ResourceContainer), null);
            e.AddProperty("ResourceFile", "System.String", typeof(string), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("Name", "System.String", typeof(string), null);
            e.AddProperty("Geometry", "RenriNex.Objects.Models.Resources.ResourceImageGeometry", typeof(RenriNex.Objects.Models.Resources.ResourceImageGeometry), null);
            e.AddProperty("SourceWidth", "System.Single", typeof(float), null);
            e.AddProperty("SourceHeight", "System.Single", typeof(float), null);
            e.AddProperty("OffsetX", "System.Single", typeof(float), null);
            e.AddProperty("OffsetY", "System.Single", typeof(float), null);
            e.AddProperty("PositionX", "System.Single", typeof(float), null);
            e.AddProperty("PositionY", "System.Single", typeof(float), null);
            e.AddProperty("SizeX", "System.Single", typeof(float), null);
            e.AddProperty("SizeY", "System.Single", typeof(float), null);
            e.AddProperty("FrameSizeX", "System.Single", typeof(float), null);
            e.AddProperty("FrameSizeY", "System.Single", typeof(float), null);
            e.AddProperty("Rotate", "System.Boolean", typeof(bool), null);
            e.AddProperty("SupportedLocales", "System.String[]", typeof(string[]), null);
            // ApplyedCompression is the only entry in this header with a non-null last argument,
            // the float 1f; every other entry passes null.
            e.AddProperty("ApplyedCompression", "System.Single", typeof(float), 1f);
        }
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            if (value == null) {
              return null;
            }
            RenriNex.Objects.Models.Resources.ResourceImage tt = new RenriNex.Objects.Models.Resources.ResourceImage();
            this.CloneMembers(value, tt, e);
            return tt;
        }
        /// <summary>
        /// Copies all twenty-six members after the as-cast checks and registration. Parent,
        /// MetaData and Geometry go through CloneRef, SupportedLocales through CloneStringArray,
        /// and everything else is assigned directly.
        /// </summary>
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            RenriNex.Objects.Models.Resources.ResourceImage src = source as RenriNex.Objects.Models.Resources.ResourceImage;
            RenriNex.Objects.Models.Resources.ResourceImage tgt = target as RenriNex.Objects.Models.Resources.ResourceImage;
            if (src == null) {
              return;
            }
            if (tgt == null) {
              return;
            }
            e.RegisterClone(source, tgt);
            tgt.PivotX = src.PivotX;
            tgt.PivotY = src.PivotY;
            tgt.Compressed = src.Compressed;
            tgt.TextureFormat = src.TextureFormat;
            tgt.TextureCmpressionQuality = src.TextureCmpressionQuality;
            tgt.Preloading = src.Preloading;
            tgt.Compression = src.Compression;
            tgt.Parent = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceContainer>(src.Parent);
            tgt.ResourceFile = src.ResourceFile;
            tgt.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(src.MetaData);
            tgt.Id = src.Id;
            tgt.Name = src.Name;
            // Geometry is passed through CloneRef, so the nested ResourceImageGeometry is handed
            // to CloneArgs instead of being assigned.
            tgt.Geometry = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceImageGeometry>(src.Geometry);
            tgt.SourceWidth = src.SourceWidth;
            tgt.SourceHeight = src.SourceHeight;
            tgt.OffsetX = src.OffsetX;
            tgt.OffsetY = src.OffsetY;
            tgt.PositionX = src.PositionX;
            tgt.PositionY = src.PositionY;
            tgt.SizeX = src.SizeX;
            tgt.SizeY = src.SizeY;
            tgt.FrameSizeX = src.FrameSizeX;
            tgt.FrameSizeY = src.FrameSizeY;
            tgt.Rotate = src.Rotate;
            // The locale array is a reference type, so plain assignment would leave source and
            // copy sharing one array; it goes through CloneStringArray instead.
            tgt.SupportedLocales = e.CloneStringArray(src.SupportedLocales);
            tgt.ApplyedCompression = src.ApplyedCompression;
        }
        /// <summary>
        /// Writes the image in header order, mixing plain writes, enum-to-int writes, three
        /// WriteRef calls and one WriteStringArray call.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
            RenriNex.Objects.Models.Resources.ResourceImage tt = ((RenriNex.Objects.Models.Resources.ResourceImage)(value));
            e.Write(tt.PivotX);
            e.Write(tt.PivotY);
            e.Write(tt.Compressed);
            // TextureFormat and TextureCmpressionQuality are stored as ints, the same way the
            // animation serializer stores them.
            e.Write(((int)(tt.TextureFormat)));
            e.Write(((int)(tt.TextureCmpressionQuality)));
            e.Write(tt.Preloading);
            e.Write(tt.Compression);
            e.WriteRef(tt.Parent);
            e.Write(tt.ResourceFile);
            e.WriteRef(tt.MetaData);
            e.Write(tt.Id);
            e.Write(tt.Name);
            e.WriteRef(tt.Geometry);
            e.Write(tt.SourceWidth);
            e.Write(tt.SourceHeight);
            e.Write(tt.OffsetX);
            e.Write(tt.OffsetY);
            e.Write(tt.PositionX);
            e.Write(tt.PositionY);
            e.Write(tt.SizeX);
            e.Write(tt.SizeY);
            e.Write(tt.FrameSizeX);
            e.Write(tt.FrameSizeY);
            e.Write(tt.Rotate);
            // SupportedLocales uses WriteStringArray, paired with ReadStringArray1 when reading.
            e.WriteStringArray(tt.SupportedLocales);
            e.Write(tt.ApplyedCompression);
        }
        /// <summary>
        /// Reads the twenty-six members back in the order Serialize wrote them; ApplyedCompression
        /// is last in both methods, so it is read only after every other field.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
            RenriNex.Objects.Models.Resources.ResourceImage tt = ((RenriNex.Objects.Models.Resources.ResourceImage)(value));
            tt.PivotX = e.Read<float>();
            tt.PivotY = e.Read<float>();
            tt.Compressed = e.Read<bool>();
            tt.TextureFormat = ((RenriNex.Engine.Content.TextureFormat)(e.Read<int>()));
            tt.TextureCmpressionQuality = ((RenriNex.Engine.Content.TextureCmpressionQuality)(e.Read<int>()));
            tt.Preloading = e.Read<bool>();
            tt.Compression = e.Read<float>();
            tt.Parent = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceContainer>();
            tt.ResourceFile = e.ReadString();
            tt.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            tt.Id = e.ReadString();
            tt.Name = e.ReadString();
            tt.Geometry = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceImageGeometry>();
            tt.SourceWidth = e.Read<float>();
            tt.SourceHeight = e.Read<float>();
            tt.OffsetX = e.Read<float>();
            tt.OffsetY = e.Read<float>();
            tt.PositionX = e.Read<float>();
            tt.PositionY = e.Read<float>();
            tt.SizeX = e.Read<float>();
            tt.SizeY = e.Read<float>();
            tt.FrameSizeX = e.Read<float>();
            tt.FrameSizeY = e.Read<float>();
            tt.Rotate = e.Read<bool>();
            tt.SupportedLocales = e.ReadStringArray1();
            tt.ApplyedCompression = e.Read<float>();
        }
    }
    
    //Serialize:RenriNex.Objects.Models.Resources.ResourcesDelegate
    
    public class ExtensionSerializerRenriNexObjectsModelsResourcesResourcesDelegate : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {
        /// <summary>
        /// Creates an empty delegate resource; the other methods in this class read and write no
        /// fields.
        /// </summary>
        public object Instanciate() {
            return new RenriNex.Objects.Models.Resources.ResourcesDelegate();
        }
        /// <summary>
        /// No properties are declared, matching Serialize and Deserialize, which write and read
        /// nothing.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
        }
        /// <summary>
        /// Returns null for null input, and otherwise a new instance once CloneMembers has
        /// registered it.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            if (value == null) {
              return null;
            }
            RenriNex.Objects.Models.Resources.ResourcesDelegate tt = new RenriNex.Objects.Models.Resources.ResourcesDelegate();
            this.CloneMembers(value, tt, e);
            return tt;
        }
        /// <summary>
        /// Performs only the type checks and registration; the source-to-copy pair is still
        /// recorded with CloneArgs even though no members follow.
        /// </summary>
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            RenriNex.Objects.Models.Resources.ResourcesDelegate src = source as RenriNex.Objects.Models.Resources.ResourcesDelegate;
            RenriNex.Objects.Models.Resources.ResourcesDelegate tgt = target as RenriNex.Objects.Models.Resources.ResourcesDelegate;
            if (src == null) {
              return;
            }
            if (tgt == null) {
              return;
            }
            e.RegisterClone(source, tgt);
        }
        /// <summary>
        /// Writes no members of its own for this type.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
        }
        /// <summary>
        /// Reads nothing, leaving the instance exactly as Instanciate or the caller created it.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
        }
    }
}
