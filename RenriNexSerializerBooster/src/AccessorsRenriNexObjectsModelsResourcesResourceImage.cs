/*
 * Exposes twenty-six properties of ResourceImage by name as getter and setter delegates registered
 * with the ReflectionAccessors base. Callers that hold only an object and a key can read or write
 * an image's geometry, layout floats, flags, locales and texture settings, plus the Resource and
 * BasicObject members it inherits. The constructor does all registration. The private methods
 * narrow the instance with as, read or assign the property, and cast incoming values to the
 * property's type. ResourceImage is also the value type of the Texture accessor on frame
 * resources, and its Geometry accessor hands out a ResourceImageGeometry.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsResourcesResourceImage:ReflectionAccessors
    {
		/// <summary>
		/// Registration runs in the constructor, once per accessor object. Each key string is the
		/// same text as the property it reaches, including ApplyedCompression and
		/// TextureCmpressionQuality.
		/// </summary>
		public AccessorsRenriNexObjectsModelsResourcesResourceImage():base()
        {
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
        /// <summary>
        /// Geometry and SupportedLocales are reference-typed, so their getters return the reference
        /// without boxing. The float and bool getters, by contrast, box a new object on each call.
        /// </summary>
        private object GetGeometry(object instance){   return (instance as ResourceImage).Geometry;  }
        /// <summary>
        /// A null geometry passes the cast, and a value of any type other than
        /// ResourceImageGeometry throws InvalidCastException.
        /// </summary>
        private void SetGeometry(object instance, object value){  (instance as ResourceImage).Geometry = (ResourceImageGeometry)value;  }
        private object GetSourceWidth(object instance){   return (instance as ResourceImage).SourceWidth;  }
        /// <summary>
        /// The width, height, offset, position, size, frame size and pivot setters unbox to float.
        /// A caller that read a number as double, for example 64.0, must convert it to float before
        /// calling, or the unbox throws InvalidCastException.
        /// </summary>
        private void SetSourceWidth(object instance, object value){  (instance as ResourceImage).SourceWidth = (float)value;  }
        private object GetSourceHeight(object instance){   return (instance as ResourceImage).SourceHeight;  }
        private void SetSourceHeight(object instance, object value){  (instance as ResourceImage).SourceHeight = (float)value;  }
        private object GetOffsetX(object instance){   return (instance as ResourceImage).OffsetX;  }
        private void SetOffsetX(object instance, object value){  (instance as ResourceImage).OffsetX = (float)value;  }
        private object GetOffsetY(object instance){   return (instance as ResourceImage).OffsetY;  }
        private void SetOffsetY(object instance, object value){  (instance as ResourceImage).OffsetY = (float)value;  }
        private object GetPositionX(object instance){   return (instance as ResourceImage).PositionX;  }
        private void SetPositionX(object instance, object value){  (instance as ResourceImage).PositionX = (float)value;  }
        private object GetPositionY(object instance){   return (instance as ResourceImage).PositionY;  }
        private void SetPositionY(object instance, object value){  (instance as ResourceImage).PositionY = (float)value;  }
        private object GetSizeX(object instance){   return (instance as ResourceImage).SizeX;  }
        private void SetSizeX(object instance, object value){  (instance as ResourceImage).SizeX = (float)value;  }
        private object GetSizeY(object instance){   return (instance as ResourceImage).SizeY;  }
        private void SetSizeY(object instance, object value){  (instance as ResourceImage).SizeY = (float)value;  }
        private object GetFrameSizeX(object instance){   return (instance as ResourceImage).FrameSizeX;  }
        private void SetFrameSizeX(object instance, object value){  (instance as ResourceImage).FrameSizeX = (float)value;  }
        private object GetFrameSizeY(object instance){   return (instance as ResourceImage).FrameSizeY;  }
        private void SetFrameSizeY(object instance, object value){  (instance as ResourceImage).FrameSizeY = (float)value;  }
        private object GetRotate(object instance){   return (instance as ResourceImage).Rotate;  }
        /// <summary>
        /// Rotate is a bool, so a boxed int 1 is not accepted and throws InvalidCastException. Null
        /// throws NullReferenceException.
        /// </summary>
        private void SetRotate(object instance, object value){  (instance as ResourceImage).Rotate = (bool)value;  }
        private object GetSupportedLocales(object instance){   return (instance as ResourceImage).SupportedLocales;  }
        /// <summary>
        /// The cast checks the array's runtime type. A null passes, but an object[] holding only
        /// strings still throws InvalidCastException.
        /// </summary>
        private void SetSupportedLocales(object instance, object value){  (instance as ResourceImage).SupportedLocales = (string[])value;  }
        private object GetApplyedCompression(object instance){   return (instance as ResourceImage).ApplyedCompression;  }
        /// <summary>
        /// ApplyedCompression and Compression have separate keys and separate accessors, and these
        /// two setters assign two different properties.
        /// </summary>
        private void SetApplyedCompression(object instance, object value){  (instance as ResourceImage).ApplyedCompression = (float)value;  }
        private object GetPivotX(object instance){   return (instance as ResourceImage).PivotX;  }
        private void SetPivotX(object instance, object value){  (instance as ResourceImage).PivotX = (float)value;  }
        private object GetPivotY(object instance){   return (instance as ResourceImage).PivotY;  }
        private void SetPivotY(object instance, object value){  (instance as ResourceImage).PivotY = (float)value;  }
        private object GetCompressed(object instance){   return (instance as ResourceImage).Compressed;  }
        /// <summary>
        /// Compressed and Preloading follow the same bool unboxing rule as Rotate.
        /// </summary>
        private void SetCompressed(object instance, object value){  (instance as ResourceImage).Compressed = (bool)value;  }
        private object GetTextureFormat(object instance){   return (instance as ResourceImage).TextureFormat;  }
        /// <summary>
        /// As with the frame animation, the value must already be the engine content TextureFormat.
        /// A string name throws InvalidCastException.
        /// </summary>
        private void SetTextureFormat(object instance, object value){  (instance as ResourceImage).TextureFormat = (RenriNex.Engine.Content.TextureFormat)value;  }
        private object GetTextureCmpressionQuality(object instance){   return (instance as ResourceImage).TextureCmpressionQuality;  }
        private void SetTextureCmpressionQuality(object instance, object value){  (instance as ResourceImage).TextureCmpressionQuality = (RenriNex.Engine.Content.TextureCmpressionQuality)value;  }
        private object GetPreloading(object instance){   return (instance as ResourceImage).Preloading;  }
        private void SetPreloading(object instance, object value){  (instance as ResourceImage).Preloading = (bool)value;  }
        private object GetCompression(object instance){   return (instance as ResourceImage).Compression;  }
        private void SetCompression(object instance, object value){  (instance as ResourceImage).Compression = (float)value;  }
        /// <summary>
        /// From Parent down, members are reached through casts to Resource and BasicObject,
        /// matching the frame animation accessors. The upcast itself never fails, so only a null or
        /// mismatched instance, turned into null by as, causes an exception.
        /// </summary>
        private object GetParent(object instance){   return ((Resource)(instance as ResourceImage)).Parent;  }
        private void SetParent(object instance, object value){  ((Resource)(instance as ResourceImage)).Parent = (ResourceContainer)value;  }
        private object GetResourceFile(object instance){   return ((Resource)(instance as ResourceImage)).ResourceFile;  }
        private void SetResourceFile(object instance, object value){  ((Resource)(instance as ResourceImage)).ResourceFile = (string)value;  }
        private object GetMetaData(object instance){   return ((Objects.Models.Abstracts.BasicObject)(instance as ResourceImage)).MetaData;  }
        /// <summary>
        /// MetaData needs an ObjectsMetaData from the models namespace or null. Any other type
        /// throws InvalidCastException.
        /// </summary>
        private void SetMetaData(object instance, object value){  ((Objects.Models.Abstracts.BasicObject)(instance as ResourceImage)).MetaData = (Objects.Models.ObjectsMetaData)value;  }
        private object GetId(object instance){   return ((Objects.Models.Abstracts.BasicObject)(instance as ResourceImage)).Id;  }
        private void SetId(object instance, object value){  ((Objects.Models.Abstracts.BasicObject)(instance as ResourceImage)).Id = (string)value;  }
        private object GetName(object instance){   return ((Objects.Models.Abstracts.BasicObject)(instance as ResourceImage)).Name;  }
        /// <summary>
        /// Name, like Id and ResourceFile, accepts null through the string cast.
        /// </summary>
        private void SetName(object instance, object value){  ((Objects.Models.Abstracts.BasicObject)(instance as ResourceImage)).Name = (string)value;  }
    }
}
