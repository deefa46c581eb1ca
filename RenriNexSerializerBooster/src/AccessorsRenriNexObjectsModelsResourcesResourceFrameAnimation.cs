/*
 * Exposes twelve properties of ResourceFrameAnimation by name as getter and setter delegates
 * registered with the ReflectionAccessors base. Besides the type's own properties, it reaches
 * members through ResourceCompound, ResourceContainer, Resource and BasicObject by casting the
 * narrowed instance to those types first. Each accessor narrows the object argument with as, so a
 * wrong instance type surfaces as a NullReferenceException on access. Each setter casts its value
 * to the exact property type.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsResourcesResourceFrameAnimation:ReflectionAccessors
    {
		/// <summary>
		/// Every key string matches the name of the property its getter and setter reach, whether
		/// that property is declared on the animation or reached through a base type.
		/// </summary>
		public AccessorsRenriNexObjectsModelsResourcesResourceFrameAnimation():base()
        {
            AddAccessor("Frames", GetFrames, SetFrames);
            AddAccessor("SubResources", GetSubResources, SetSubResources);
            AddAccessor("Expanded", GetExpanded, SetExpanded);
            AddAccessor("TextureFormat", GetTextureFormat, SetTextureFormat);
            AddAccessor("TextureCmpressionQuality", GetTextureCmpressionQuality, SetTextureCmpressionQuality);
            AddAccessor("DecomposeOnExport", GetDecomposeOnExport, SetDecomposeOnExport);
            AddAccessor("Compression", GetCompression, SetCompression);
            AddAccessor("Parent", GetParent, SetParent);
            AddAccessor("ResourceFile", GetResourceFile, SetResourceFile);
            AddAccessor("MetaData", GetMetaData, SetMetaData);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("Name", GetName, SetName); 
        }
        private object GetFrames(object instance){   return (instance as ResourceFrameAnimation).Frames;  }
        /// <summary>
        /// The array cast also accepts an array whose element type derives from
        /// FrameAnimationFrameResource, through array covariance. A null value passes the cast.
        /// </summary>
        private void SetFrames(object instance, object value){  (instance as ResourceFrameAnimation).Frames = (FrameAnimationFrameResource[])value;  }
        /// <summary>
        /// The cast to ResourceCompound binds the access to SubResources as seen through that type.
        /// If ResourceFrameAnimation hid the member with new, this would still reach the
        /// ResourceCompound one.
        /// </summary>
        private object GetSubResources(object instance){   return ((ResourceCompound)(instance as ResourceFrameAnimation)).SubResources;  }
        /// <summary>
        /// List&lt;Resource&gt; is invariant, so a list of a derived resource type, such as
        /// List&lt;ResourceImage&gt;, throws InvalidCastException here even though every item is a
        /// Resource.
        /// </summary>
        private void SetSubResources(object instance, object value){  ((ResourceCompound)(instance as ResourceFrameAnimation)).SubResources = (System.Collections.Generic.List<Resource>)value;  }
        private object GetExpanded(object instance){   return ((ResourceContainer)(instance as ResourceFrameAnimation)).Expanded;  }
        /// <summary>
        /// Bool setters unbox and need a boxed bool. A boxed int 1 throws InvalidCastException, and
        /// null throws NullReferenceException.
        /// </summary>
        private void SetExpanded(object instance, object value){  ((ResourceContainer)(instance as ResourceFrameAnimation)).Expanded = (bool)value;  }
        private object GetTextureFormat(object instance){   return (instance as ResourceFrameAnimation).TextureFormat;  }
        /// <summary>
        /// The value must already be the engine content TextureFormat. A string name is not
        /// converted by this cast and throws InvalidCastException.
        /// </summary>
        private void SetTextureFormat(object instance, object value){  (instance as ResourceFrameAnimation).TextureFormat = (RenriNex.Engine.Content.TextureFormat)value;  }
        private object GetTextureCmpressionQuality(object instance){   return (instance as ResourceFrameAnimation).TextureCmpressionQuality;  }
        private void SetTextureCmpressionQuality(object instance, object value){  (instance as ResourceFrameAnimation).TextureCmpressionQuality = (RenriNex.Engine.Content.TextureCmpressionQuality)value;  }
        private object GetDecomposeOnExport(object instance){   return (instance as ResourceFrameAnimation).DecomposeOnExport;  }
        private void SetDecomposeOnExport(object instance, object value){  (instance as ResourceFrameAnimation).DecomposeOnExport = (bool)value;  }
        private object GetCompression(object instance){   return (instance as ResourceFrameAnimation).Compression;  }
        private void SetCompression(object instance, object value){  (instance as ResourceFrameAnimation).Compression = (float)value;  }
        /// <summary>
        /// Parent, ResourceFile, MetaData, Id and Name go through base-class casts in the same
        /// pattern as SubResources. The upcast cannot fail, so only a null from the as narrowing
        /// throws.
        /// </summary>
        private object GetParent(object instance){   return ((Resource)(instance as ResourceFrameAnimation)).Parent;  }
        /// <summary>
        /// Parent accepts a ResourceContainer, any type derived from it, or null. Anything else
        /// throws InvalidCastException.
        /// </summary>
        private void SetParent(object instance, object value){  ((Resource)(instance as ResourceFrameAnimation)).Parent = (ResourceContainer)value;  }
        private object GetResourceFile(object instance){   return ((Resource)(instance as ResourceFrameAnimation)).ResourceFile;  }
        private void SetResourceFile(object instance, object value){  ((Resource)(instance as ResourceFrameAnimation)).ResourceFile = (string)value;  }
        private object GetMetaData(object instance){   return ((Objects.Models.Abstracts.BasicObject)(instance as ResourceFrameAnimation)).MetaData;  }
        private void SetMetaData(object instance, object value){  ((Objects.Models.Abstracts.BasicObject)(instance as ResourceFrameAnimation)).MetaData = (Objects.Models.ObjectsMetaData)value;  }
        private object GetId(object instance){   return ((Objects.Models.Abstracts.BasicObject)(instance as ResourceFrameAnimation)).Id;  }
        private void SetId(object instance, object value){  ((Objects.Models.Abstracts.BasicObject)(instance as ResourceFrameAnimation)).Id = (string)value;  }
        private object GetName(object instance){   return ((Objects.Models.Abstracts.BasicObject)(instance as ResourceFrameAnimation)).Name;  }
        /// <summary>
        /// Name and Id use string casts, so a null value passes the cast rather than being rejected
        /// here.
        /// </summary>
        private void SetName(object instance, object value){  ((Objects.Models.Abstracts.BasicObject)(instance as ResourceFrameAnimation)).Name = (string)value;  }
    }
}
