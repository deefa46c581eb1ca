/*
 * Exposes the properties of ResourceImageDirectSource as pairs of untyped getter and setter
 * methods keyed by property name: geometry, sizes, offsets, positions and pivots, texture and
 * compression settings, and parent, file, metadata, id and name. The constructor passes each name
 * with its two methods to AddAccessor from the ReflectionAccessors base. After that, a caller
 * reaches a property by supplying the instance, plus the value as object for writes. Setters
 * convert back with plain casts, so every value handed to a setter must already carry the type
 * that setter casts to.
 */
using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.Content;
using RenriNex.Localization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;

using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
    public  class AccessorsRenriNexObjectsModelsResourcesResourceImageDirectSource : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsResourcesResourceImageDirectSource()
        {
            // Each string passed here is spelled exactly like the property its methods reach, so
            // the key and the property name are the same text; the 26 calls cover every getter and
            // setter defined below.
            AddAccessor("Geometry", GetGeometry, SetGeometry);
            AddAccessor("SourceWidth", GetSourceWidth, SetSourceWidth);
            AddAccessor("SourceHeight", GetSourceHeight, SetSourceHeight);
            AddAccessor("OffsetX", GetOffsetX, SetOffsetX);
            AddAccessor("OffsetY", GetOffsetY, SetOffsetY);
            AddAccessor("PositionX", GetPositionX, SetPositionX);
            AddAccessor("PositionY", GetPositionY, SetPositionY);
            AddAccessor("SizeX", GetSizeX, SetSizeX);
            AddAccessor("SizeY", GetSizeY, SetSizeY);
            AddAccessor("FrameSizeX", GetFrameSizeX, SetFrameSizeX);
            AddAccessor("FrameSizeY", GetFrameSizeY, SetFrameSizeY);
            AddAccessor("Rotate", GetRotate, SetRotate);
            AddAccessor("SupportedLocales", GetSupportedLocales, SetSupportedLocales);
            AddAccessor("ApplyedCompression", GetApplyedCompression, SetApplyedCompression);
            AddAccessor("PivotX", GetPivotX, SetPivotX);
            AddAccessor("PivotY", GetPivotY, SetPivotY);
            AddAccessor("Compressed", GetCompressed, SetCompressed);
            AddAccessor("TextureFormat", GetTextureFormat, SetTextureFormat);
            AddAccessor("TextureCmpressionQuality", GetTextureCmpressionQuality, SetTextureCmpressionQuality);
            AddAccessor("Preloading", GetPreloading, SetPreloading);
            AddAccessor("Compression", GetCompression, SetCompression);
            AddAccessor("Parent", GetParent, SetParent);
            AddAccessor("ResourceFile", GetResourceFile, SetResourceFile);
            AddAccessor("MetaData", GetMetaData, SetMetaData);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("Name", GetName, SetName);
        }

        private object GetGeometry(object instance)
        {
            // The instance must be a ResourceImageDirectSource or a type derived from it. Anything
            // else, or null, turns the as cast into null, and the read throws
            // NullReferenceException. The same holds for every getter and setter in this class.
            return (instance as ResourceImageDirectSource).Geometry;
        }

        /// <summary>
        /// A cast from object admits no user-defined conversion, so value must already be a
        /// ResourceImageGeometry at run time; any other type throws InvalidCastException.
        /// </summary>
        private void SetGeometry(object instance, object value)
        {
            (instance as ResourceImageDirectSource).Geometry = (ResourceImageGeometry)value;
        }

        private object GetSourceWidth(object instance)
        {
            return (instance as ResourceImageDirectSource).SourceWidth;
        }

        /// <summary>
        /// The float unboxing accepts only a boxed float: 320f works, while a boxed int 320 or
        /// double 320.0 throws InvalidCastException and null throws NullReferenceException.
        /// SourceHeight, the offsets, positions, sizes, frame sizes, pivots and both compression
        /// values follow the same rule.
        /// </summary>
        private void SetSourceWidth(object instance, object value)
        {
            (instance as ResourceImageDirectSource).SourceWidth = (float)value;
        }

        private object GetSourceHeight(object instance)
        {
            return (instance as ResourceImageDirectSource).SourceHeight;
        }

        private void SetSourceHeight(object instance, object value)
        {
            (instance as ResourceImageDirectSource).SourceHeight = (float)value;
        }

        private object GetOffsetX(object instance)
        {
            return (instance as ResourceImageDirectSource).OffsetX;
        }

        private void SetOffsetX(object instance, object value)
        {
            (instance as ResourceImageDirectSource).OffsetX = (float)value;
        }

        private object GetOffsetY(object instance)
        {
            return (instance as ResourceImageDirectSource).OffsetY;
        }

        private void SetOffsetY(object instance, object value)
        {
            (instance as ResourceImageDirectSource).OffsetY = (float)value;
        }

        private object GetPositionX(object instance)
        {
            return (instance as ResourceImageDirectSource).PositionX;
        }

        private void SetPositionX(object instance, object value)
        {
            (instance as ResourceImageDirectSource).PositionX = (float)value;
        }

        private object GetPositionY(object instance)
        {
            return (instance as ResourceImageDirectSource).PositionY;
        }

        private void SetPositionY(object instance, object value)
        {
            (instance as ResourceImageDirectSource).PositionY = (float)value;
        }

        private object GetSizeX(object instance)
        {
            return (instance as ResourceImageDirectSource).SizeX;
        }

        private void SetSizeX(object instance, object value)
        {
            (instance as ResourceImageDirectSource).SizeX = (float)value;
        }

        private object GetSizeY(object instance)
        {
            return (instance as ResourceImageDirectSource).SizeY;
        }

        private void SetSizeY(object instance, object value)
        {
            (instance as ResourceImageDirectSource).SizeY = (float)value;
        }

        private object GetFrameSizeX(object instance)
        {
            return (instance as ResourceImageDirectSource).FrameSizeX;
        }

        private void SetFrameSizeX(object instance, object value)
        {
            (instance as ResourceImageDirectSource).FrameSizeX = (float)value;
        }

        private object GetFrameSizeY(object instance)
        {
            return (instance as ResourceImageDirectSource).FrameSizeY;
        }

        private void SetFrameSizeY(object instance, object value)
        {
            (instance as ResourceImageDirectSource).FrameSizeY = (float)value;
        }

        private object GetRotate(object instance)
        {
            return (instance as ResourceImageDirectSource).Rotate;
        }

        /// <summary>
        /// Unboxing to bool needs a boxed bool. The string "true" or the number 1 is rejected with
        /// InvalidCastException, and null with NullReferenceException. Compressed and Preloading
        /// below behave alike.
        /// </summary>
        private void SetRotate(object instance, object value)
        {
            (instance as ResourceImageDirectSource).Rotate = (bool)value;
        }

        private object GetSupportedLocales(object instance)
        {
            return (instance as ResourceImageDirectSource).SupportedLocales;
        }

        /// <summary>
        /// A null value passes the cast and is stored as null. An object[] holding strings throws
        /// InvalidCastException, because array covariance runs only from string[] to object[], not
        /// back.
        /// </summary>
        private void SetSupportedLocales(object instance, object value)
        {
            (instance as ResourceImageDirectSource).SupportedLocales = (string[])value;
        }

        private object GetApplyedCompression(object instance)
        {
            return (instance as ResourceImageDirectSource).ApplyedCompression;
        }

        /// <summary>
        /// ApplyedCompression and Compression are separate keys for separate properties, though
        /// both setters unbox a float, so each value must be passed under its own name.
        /// </summary>
        private void SetApplyedCompression(object instance, object value)
        {
            (instance as ResourceImageDirectSource).ApplyedCompression = (float)value;
        }

        private object GetPivotX(object instance)
        {
            return (instance as ResourceImageDirectSource).PivotX;
        }

        private void SetPivotX(object instance, object value)
        {
            (instance as ResourceImageDirectSource).PivotX = (float)value;
        }

        private object GetPivotY(object instance)
        {
            return (instance as ResourceImageDirectSource).PivotY;
        }

        private void SetPivotY(object instance, object value)
        {
            (instance as ResourceImageDirectSource).PivotY = (float)value;
        }

        private object GetCompressed(object instance)
        {
            return (instance as ResourceImageDirectSource).Compressed;
        }

        private void SetCompressed(object instance, object value)
        {
            (instance as ResourceImageDirectSource).Compressed = (bool)value;
        }

        private object GetTextureFormat(object instance)
        {
            return (instance as ResourceImageDirectSource).TextureFormat;
        }

        /// <summary>
        /// The cast from object is a reference or unboxing conversion only, so value must be an
        /// instance of TextureFormat itself; the same applies to TextureCmpressionQuality below.
        /// </summary>
        private void SetTextureFormat(object instance, object value)
        {
            (instance as ResourceImageDirectSource).TextureFormat = (TextureFormat)value;
        }

        private object GetTextureCmpressionQuality(object instance)
        {
            return (instance as ResourceImageDirectSource).TextureCmpressionQuality;
        }

        private void SetTextureCmpressionQuality(object instance, object value)
        {
            (instance as ResourceImageDirectSource).TextureCmpressionQuality = (TextureCmpressionQuality)value;
        }

        private object GetPreloading(object instance)
        {
            return (instance as ResourceImageDirectSource).Preloading;
        }

        /// <summary>
        /// As with Rotate, the value has to be a boxed bool.
        /// </summary>
        private void SetPreloading(object instance, object value)
        {
            (instance as ResourceImageDirectSource).Preloading = (bool)value;
        }

        private object GetCompression(object instance)
        {
            return (instance as ResourceImageDirectSource).Compression;
        }

        private void SetCompression(object instance, object value)
        {
            (instance as ResourceImageDirectSource).Compression = (float)value;
        }

        private object GetParent(object instance)
        {
            return (instance as ResourceImageDirectSource).Parent;
        }

        /// <summary>
        /// Any object whose run-time type is ResourceContainer, or derived from it, passes the
        /// cast; other types throw InvalidCastException.
        /// </summary>
        private void SetParent(object instance, object value)
        {
            (instance as ResourceImageDirectSource).Parent = (ResourceContainer)value;
        }

        private object GetResourceFile(object instance)
        {
            return (instance as ResourceImageDirectSource).ResourceFile;
        }

        /// <summary>
        /// The string cast lets null through, so passing null sets ResourceFile to null; a
        /// non-string value such as a boxed number throws InvalidCastException.
        /// </summary>
        private void SetResourceFile(object instance, object value)
        {
            (instance as ResourceImageDirectSource).ResourceFile = (string)value;
        }

        private object GetMetaData(object instance)
        {
            return (instance as ResourceImageDirectSource).MetaData;
        }

        /// <summary>
        /// Value must be an ObjectsMetaData at run time, since no conversion from other types is
        /// applied.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            (instance as ResourceImageDirectSource).MetaData = (ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return (instance as ResourceImageDirectSource).Id;
        }

        /// <summary>
        /// Id and Name below both take strings: null passes the cast and is assigned unchanged, and
        /// any non-string value throws InvalidCastException.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as ResourceImageDirectSource).Id = (string)value;
        }

        private object GetName(object instance)
        {
            return (instance as ResourceImageDirectSource).Name;
        }

        /// <summary>
        /// Name is the last key passed to AddAccessor in the constructor; a new property needs both
        /// a call there and a getter and setter pair here.
        /// </summary>
        private void SetName(object instance, object value)
        {
            (instance as ResourceImageDirectSource).Name = (string)value;
        }
    }
}
