/*
 * Lets the static serializer create, describe, deep-clone, write and read ResourceStyleBackground
 * objects. The header, CloneMembers, Serialize and Deserialize all walk the same sixteen
 * properties in one fixed order. That order is the four edge values, Scale, the texture settings,
 * Compression, the members inherited from Resource and BasicObject, then Width, Height and
 * ApplyedCompression. Enums travel as ints, Parent and MetaData are handled as references, and the
 * other members are copied or written as plain values. Clone makes a new instance, and
 * CloneMembers fills it after registering the pair.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Resources.Styles;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.Content;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsResourcesStylesResourceStyleBackground
        :IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {


        #region IExtensionInstanciator Members

        public object Instanciate()
        {
            return new ResourceStyleBackground();
        }

        #endregion

        #region IExtensionSerializer Members

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The list has sixteen entries. Scale passes a default of 0.5f, Compression and
            // ApplyedCompression pass 1f, and every other default is null.
            e.AddProperty("Left", "System.Single", typeof(Single), null);
            e.AddProperty("Right", "System.Single", typeof(Single), null);
            e.AddProperty("Top", "System.Single", typeof(Single), null);
            e.AddProperty("Bottom", "System.Single", typeof(Single), null);
            e.AddProperty("Scale", "System.Single", typeof(Single), 0.5f);
            e.AddProperty("TextureFormat", "RenriNex.Engine.Content.TextureFormat", typeof(TextureFormat), null);
            e.AddProperty("TextureCmpressionQuality", "RenriNex.Engine.Content.TextureCmpressionQuality", typeof(TextureCmpressionQuality), null);
            e.AddProperty("Compression", "System.Single", typeof(Single), 1f);
            e.AddProperty("Parent", "RenriNex.Objects.Models.Resources.ResourceContainer", typeof(ResourceContainer), null);
            e.AddProperty("ResourceFile", "System.String", typeof(String), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(String), null);
            e.AddProperty("Name", "System.String", typeof(String), null);
            e.AddProperty("Width", "System.Single", typeof(Single), null);
            e.AddProperty("Height", "System.Single", typeof(Single), null);
            e.AddProperty("ApplyedCompression", "System.Single", typeof(Single), 1f);
        }

        #endregion

        #region IExtensionCloner Members

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            ResourceStyleBackground res = new ResourceStyleBackground();
            CloneMembers(value, res, e);
            return res;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            ResourceStyleBackground src = source as ResourceStyleBackground;
            ResourceStyleBackground dest = target as ResourceStyleBackground;
            if (src == null)
                return;
            // If either argument is of another type, the method returns and Clone hands back a
            // new, unfilled ResourceStyleBackground.
            if (dest == null)
                return;


            // The source/target pair is registered before Parent and MetaData are cloned through
            // CloneRef.
            e.RegisterClone(source, dest);

            // The edge values and Scale are floats copied directly.
            dest.Left = src.Left;
            dest.Right = src.Right;
            dest.Top = src.Top;
            dest.Bottom = src.Bottom;
            dest.Scale = src.Scale;
            dest.TextureFormat = src.TextureFormat;
            dest.TextureCmpressionQuality = src.TextureCmpressionQuality;
            // After Compression come the members reached through the Resource and BasicObject
            // casts. Parent and MetaData go through CloneRef, and the strings are assigned.
            dest.Compression = src.Compression;
            ((Resource)dest).Parent = e.CloneRef((src as ResourceStyleBackground as Resource).Parent);
            ((Resource)dest).ResourceFile = (src as ResourceStyleBackground as Resource).ResourceFile;
            ((BasicObject)dest).MetaData = e.CloneRef((src as ResourceStyleBackground as BasicObject).MetaData);
            ((BasicObject)dest).Id = (src as ResourceStyleBackground as BasicObject).Id;
            ((BasicObject)dest).Name = (src as ResourceStyleBackground as BasicObject).Name;
            // Width, Height and ApplyedCompression close the copy in the same order as the header.
            dest.Width = src.Width;
            dest.Height = src.Height;
            dest.ApplyedCompression = src.ApplyedCompression;
        }

        #endregion

        #region IExtensionSerializer Members

        public void Serialize(object value, SerializeWriter e)
        {
            ResourceStyleBackground prop = (ResourceStyleBackground)value;
            // The writes follow the header order exactly, and Deserialize reads them back position
            // by position.
            e.Write(prop.Left);
            e.Write(prop.Right);
            e.Write(prop.Top);
            e.Write(prop.Bottom);
            e.Write(prop.Scale);
            // Both texture enums are written as ints.
            e.Write((int)prop.TextureFormat);
            e.Write((int)prop.TextureCmpressionQuality);
            e.Write(prop.Compression);
            // Parent and MetaData are written as references, while ResourceFile, Id and Name are
            // written as strings.
            e.WriteRef(((Resource)prop).Parent);
            e.Write(((Resource)prop).ResourceFile);
            e.WriteRef(((BasicObject)prop).MetaData);
            e.Write(((BasicObject)prop).Id);
            e.Write(((BasicObject)prop).Name);
            e.Write(prop.Width);
            e.Write(prop.Height);
            e.Write(prop.ApplyedCompression);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            ResourceStyleBackground prop = (ResourceStyleBackground)value;
            // Reading must match Serialize position by position. For example, the fifth float read
            // is Scale, and the next two ints are cast back to TextureFormat and
            // TextureCmpressionQuality.
            prop.Left = e.Read<float>();
            prop.Right = e.Read<float>();
            prop.Top = e.Read<float>();
            prop.Bottom = e.Read<float>();
            prop.Scale = e.Read<float>();
            prop.TextureFormat = (TextureFormat)e.Read<int>();
            prop.TextureCmpressionQuality = (TextureCmpressionQuality)e.Read<int>();
            // Compression is the last float before the inherited members; the remaining three
            // floats are read after Name.
            prop.Compression = e.Read<float>();
            ((Resource)prop).Parent = e.ReadRef<ResourceContainer>();
            ((Resource)prop).ResourceFile = e.ReadString();
            ((BasicObject)prop).MetaData = e.ReadRef<ObjectsMetaData>();
            ((BasicObject)prop).Id = e.ReadString();
            ((BasicObject)prop).Name = e.ReadString();
            prop.Width = e.Read<float>();
            prop.Height = e.Read<float>();
            prop.ApplyedCompression = e.Read<float>();
        }
        #endregion
    }
}
