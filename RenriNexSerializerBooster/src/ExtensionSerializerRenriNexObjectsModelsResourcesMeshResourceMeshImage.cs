/*
 * Lets the static serializer create, describe, deep-clone, write and read ResourceMeshImage
 * objects. The header lists twenty properties in the same order that Serialize writes and
 * Deserialize reads them, so the header and both stream methods have to change together. Enum
 * properties are stored as ints, and object members such as Parent, MetaData and Geometry go
 * through the reference calls. Plain values are copied or written directly. Members declared on
 * the Resource and BasicObject base types are reached through casts. Clone creates a new instance
 * and passes it to CloneMembers, which registers the pair before copying.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources.Mesh;
using RenriNex.Engine.Content;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsResourcesMeshResourceMeshImage
        :IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {


        #region IExtensionInstanciator Members

        public object Instanciate()
        {
            return new ResourceMeshImage();
        }

        #endregion

        #region IExtensionSerializer Members

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The list has twenty entries in the order Serialize writes them. Each default is null
            // except ApplyedCompression, which passes 1f.
            e.AddProperty("Compression", "System.Single", typeof(Single), null);
            e.AddProperty("RenderType", "RenriNex.Objects.Models.Resources.Mesh.MeshRenderType", typeof(MeshRenderType), null);
            e.AddProperty("TextureFormat", "RenriNex.Engine.Content.TextureFormat", typeof(TextureFormat), null);
            e.AddProperty("TextureCmpressionQuality", "RenriNex.Engine.Content.TextureCmpressionQuality", typeof(TextureCmpressionQuality), null);
            e.AddProperty("Parent", "RenriNex.Objects.Models.Resources.ResourceContainer", typeof(ResourceContainer), null);
            e.AddProperty("ResourceFile", "System.String", typeof(String), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(String), null);
            e.AddProperty("Name", "System.String", typeof(String), null);
            e.AddProperty("Geometry", "RenriNex.Objects.Models.Resources.Mesh.ResourceMeshGeometry", typeof(ResourceMeshGeometry), null);
            e.AddProperty("Contours", "RenriNex.Mathematics.Vector[][]", typeof(Vector[][]), null);
            e.AddProperty("ApplyedCompression", "System.Single", typeof(Single), 1f);
            e.AddProperty("Width", "System.Single", typeof(Single), null);
            e.AddProperty("Height", "System.Single", typeof(Single), null);
            e.AddProperty("PivotX", "System.Single", typeof(Single), null);
            e.AddProperty("PivotY", "System.Single", typeof(Single), null);
            e.AddProperty("TraceAlphaRef", "System.Int32", typeof(Int32), null);
            e.AddProperty("TraceBlur", "System.Int32", typeof(Int32), null);
            e.AddProperty("TraceDownSample", "System.Int32", typeof(Int32), null);
            e.AddProperty("TraceTolerance", "System.Int32", typeof(Int32), null);
        }

        #endregion

        #region IExtensionCloner Members

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            ResourceMeshImage res = new ResourceMeshImage();
            CloneMembers(value, res, e);
            return res;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            ResourceMeshImage src = source as ResourceMeshImage;
            ResourceMeshImage dest = target as ResourceMeshImage;
            // A source or target of another type ends the copy silently, so Clone would return a
            // new ResourceMeshImage with no members set.
            if (src == null)
                return;
            if (dest == null)
                return;


            // The source/target pair is registered before the CloneRef calls for Parent, MetaData
            // and Geometry.
            e.RegisterClone(source, dest);

            dest.Compression = src.Compression;
            dest.RenderType = src.RenderType;
            dest.TextureFormat = src.TextureFormat;
            // The inherited members come next. Parent and MetaData are objects and go through
            // CloneRef, while ResourceFile, Id and Name are strings assigned directly.
            dest.TextureCmpressionQuality = src.TextureCmpressionQuality;
            ((Resource)dest).Parent = e.CloneRef((src as ResourceMeshImage as Resource).Parent);
            ((Resource)dest).ResourceFile = (src as ResourceMeshImage as Resource).ResourceFile;
            ((BasicObject)dest).MetaData = e.CloneRef((src as ResourceMeshImage as BasicObject).MetaData);
            ((BasicObject)dest).Id = (src as ResourceMeshImage as BasicObject).Id;
            ((BasicObject)dest).Name = (src as ResourceMeshImage as BasicObject).Name;
            // Geometry is cloned as an object reference. Contours, a jagged Vector array, goes
            // through CloneValuesArray with Vector as the element type.
            dest.Geometry = e.CloneRef(src.Geometry);
            dest.Contours = e.CloneValuesArray<Vector>(src.Contours);
            // The remaining floats and ints are copied by plain assignment.
            dest.ApplyedCompression = src.ApplyedCompression;
            dest.Width = src.Width;
            dest.Height = src.Height;
            dest.PivotX = src.PivotX;
            dest.PivotY = src.PivotY;
            dest.TraceAlphaRef = src.TraceAlphaRef;
            dest.TraceBlur = src.TraceBlur;
            dest.TraceDownSample = src.TraceDownSample;
            dest.TraceTolerance = src.TraceTolerance;
        }

        #endregion

        #region IExtensionSerializer Members

        public void Serialize(object value, SerializeWriter e)
        {
            ResourceMeshImage prop = (ResourceMeshImage)value;
            // The write order defines the stream format: Compression, three enums as ints, the
            // inherited Resource and BasicObject members, Geometry, Contours, then the
            // compression, size, pivot and trace values.
            e.Write(prop.Compression);
            // Each enum is stored as its int value and cast back in Deserialize, so renumbering
            // enum members changes how stored data is read.
            e.Write((int)prop.RenderType);
            e.Write((int)prop.TextureFormat);
            e.Write((int)prop.TextureCmpressionQuality);
            e.WriteRef(((Resource)prop).Parent);
            e.Write(((Resource)prop).ResourceFile);
            e.WriteRef(((BasicObject)prop).MetaData);
            e.Write(((BasicObject)prop).Id);
            e.Write(((BasicObject)prop).Name);
            e.WriteRef(prop.Geometry);
            // Contours is written with WriteValuesArray and read back with ReadValuesArray2, whose
            // result is assigned to the Vector[][] property.
            e.WriteValuesArray(prop.Contours);
            e.Write(prop.ApplyedCompression);
            e.Write(prop.Width);
            e.Write(prop.Height);
            e.Write(prop.PivotX);
            e.Write(prop.PivotY);
            e.Write(prop.TraceAlphaRef);
            e.Write(prop.TraceBlur);
            e.Write(prop.TraceDownSample);
            e.Write(prop.TraceTolerance);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            ResourceMeshImage prop = (ResourceMeshImage)value;
            // Each read takes the value in the same position as the matching write in Serialize.
            // For example, the fourth read is the int written for TextureCmpressionQuality, so a
            // field that is added or moved must change both methods in step.
            prop.Compression = e.Read<float>();
            prop.RenderType = (MeshRenderType)e.Read<int>();
            prop.TextureFormat = (TextureFormat)e.Read<int>();
            // The cast accepts any int, so a stored value that matches no named member is kept
            // unchanged.
            prop.TextureCmpressionQuality = (TextureCmpressionQuality)e.Read<int>();
            ((Resource)prop).Parent = e.ReadRef<ResourceContainer>();
            ((Resource)prop).ResourceFile = e.ReadString();
            ((BasicObject)prop).MetaData = e.ReadRef<ObjectsMetaData>();
            ((BasicObject)prop).Id = e.ReadString();
            ((BasicObject)prop).Name = e.ReadString();
            prop.Geometry = e.ReadRef<ResourceMeshGeometry>();
            prop.Contours = e.ReadValuesArray2<Vector>();
            prop.ApplyedCompression = e.Read<float>();
            prop.Width = e.Read<float>();
            prop.Height = e.Read<float>();
            prop.PivotX = e.Read<float>();
            prop.PivotY = e.Read<float>();
            prop.TraceAlphaRef = e.Read<int>();
            prop.TraceBlur = e.Read<int>();
            prop.TraceDownSample = e.Read<int>();
            prop.TraceTolerance = e.Read<int>();
        }
        #endregion
    }
}
