/*
 * Maps each member name of ResourceSkeletonAnimation to a getter and setter pair that reach that
 * property on an instance passed as a plain object. The constructor hands every pair to
 * AddAccessor from the ReflectionAccessors base. A caller then passes in an instance and, for a
 * setter, a boxed value. Each getter casts the instance with "as" and returns the property as
 * object, boxing value types. Each setter casts both the instance and the value to the declared
 * types, so a wrong type fails at the cast.
 */
using System.Collections.Generic;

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
    /// <summary>
    /// Accessor table for ResourceSkeletonAnimation, registered by member name. Each key must stay
    /// equal to the property it reaches.
    /// </summary>
    public  class AccessorsRenriNexObjectsModelsResourcesResourceSkeletonAnimation : ReflectionAccessors
    {
        /// <summary>
        /// The delegates bind this object's private instance methods, so each new accessor table
        /// builds its own set of delegates.
        /// </summary>
        public AccessorsRenriNexObjectsModelsResourcesResourceSkeletonAnimation()
        {
            // The key order just follows the order of registration. The shown code does not show
            // that any lookup depends on this order.
            AddAccessor("FilesName", GetFilesName, SetFilesName);
            // The key keeps the property's own spelling, so correcting the key alone would leave
            // it naming no member.
            AddAccessor("TextureApplyedCompression", GetTextureApplyedCompression, SetTextureApplyedCompression);
            AddAccessor("SubResources", GetSubResources, SetSubResources);
            AddAccessor("Expanded", GetExpanded, SetExpanded);
            AddAccessor("Compression", GetCompression, SetCompression);
            AddAccessor("TextureFormat", GetTextureFormat, SetTextureFormat);
            // The enum type and the property share this spelling, and the key must match the
            // property.
            AddAccessor("TextureCmpressionQuality", GetTextureCmpressionQuality, SetTextureCmpressionQuality);
            AddAccessor("DefaultMix", GetDefaultMix, SetDefaultMix);
            AddAccessor("Mixes", GetMixes, SetMixes);
            AddAccessor("MixesList", GetMixesList, SetMixesList);
            AddAccessor("Parent", GetParent, SetParent);
            AddAccessor("ResourceFile", GetResourceFile, SetResourceFile);
            AddAccessor("MetaData", GetMetaData, SetMetaData);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("Name", GetName, SetName);
        }

        /// <summary>
        /// The string is returned as a reference, and a null FilesName comes back as a null object.
        /// </summary>
        private object GetFilesName(object instance)
        {
            return (instance as ResourceSkeletonAnimation).FilesName;
        }

        private void SetFilesName(object instance, object value)
        {
            (instance as ResourceSkeletonAnimation).FilesName = (string)value;
        }

        /// <summary>
        /// A float getter returns a freshly boxed float, which the caller must unbox as float, for
        /// example (float)obj, since (double)obj would throw.
        /// </summary>
        private object GetTextureApplyedCompression(object instance)
        {
            return (instance as ResourceSkeletonAnimation).TextureApplyedCompression;
        }

        private void SetTextureApplyedCompression(object instance, object value)
        {
            (instance as ResourceSkeletonAnimation).TextureApplyedCompression = (float)value;
        }

        /// <summary>
        /// The getter hands out the live list, not a copy, so adding to it changes the resource
        /// itself.
        /// </summary>
        private object GetSubResources(object instance)
        {
            return (instance as ResourceSkeletonAnimation).SubResources;
        }

        /// <summary>
        /// The list instance is assigned by reference, so later changes made through either side
        /// are visible in both.
        /// </summary>
        private void SetSubResources(object instance, object value)
        {
            (instance as ResourceSkeletonAnimation).SubResources = (List<Resource>)value;
        }

        /// <summary>
        /// Expanded boxes to a bool, and SetExpanded accepts only a boxed bool back.
        /// </summary>
        private object GetExpanded(object instance)
        {
            return (instance as ResourceSkeletonAnimation).Expanded;
        }

        private void SetExpanded(object instance, object value)
        {
            (instance as ResourceSkeletonAnimation).Expanded = (bool)value;
        }

        private object GetCompression(object instance)
        {
            return (instance as ResourceSkeletonAnimation).Compression;
        }

        /// <summary>
        /// Compression, like TextureApplyedCompression, needs a boxed float exactly, and null
        /// throws on unboxing.
        /// </summary>
        private void SetCompression(object instance, object value)
        {
            (instance as ResourceSkeletonAnimation).Compression = (float)value;
        }

        private object GetTextureFormat(object instance)
        {
            // The returned boxed TextureFormat unboxes cleanly in SetTextureFormat, so a get
            // followed by a set round-trips without any conversion.
            return (instance as ResourceSkeletonAnimation).TextureFormat;
        }

        /// <summary>
        /// An enum cast does not check the value, so a boxed underlying integer with no named
        /// member is stored as is.
        /// </summary>
        private void SetTextureFormat(object instance, object value)
        {
            (instance as ResourceSkeletonAnimation).TextureFormat = (TextureFormat)value;
        }

        private object GetTextureCmpressionQuality(object instance)
        {
            return (instance as ResourceSkeletonAnimation).TextureCmpressionQuality;
        }

        /// <summary>
        /// The same unboxing rules as for TextureFormat apply to this enum.
        /// </summary>
        private void SetTextureCmpressionQuality(object instance, object value)
        {
            (instance as ResourceSkeletonAnimation).TextureCmpressionQuality = (TextureCmpressionQuality)value;
        }

        private object GetDefaultMix(object instance)
        {
            return (instance as ResourceSkeletonAnimation).DefaultMix;
        }

        /// <summary>
        /// DefaultMix must arrive boxed as a float. A boxed double from a number parser fails the
        /// unbox.
        /// </summary>
        private void SetDefaultMix(object instance, object value)
        {
            (instance as ResourceSkeletonAnimation).DefaultMix = (float)value;
        }

        /// <summary>
        /// Mixes is a string and MixesList is a List&lt;Mix&gt;. Both are registered independently,
        /// and no code here keeps them in step.
        /// </summary>
        private object GetMixes(object instance)
        {
            return (instance as ResourceSkeletonAnimation).Mixes;
        }

        private void SetMixes(object instance, object value)
        {
            (instance as ResourceSkeletonAnimation).Mixes = (string)value;
        }

        private object GetMixesList(object instance)
        {
            // As with SubResources, the live List<Mix> is returned, so edits through it reach the
            // resource.
            return (instance as ResourceSkeletonAnimation).MixesList;
        }

        /// <summary>
        /// The list elements are Mix objects, which are written through their own accessor class.
        /// </summary>
        private void SetMixesList(object instance, object value)
        {
            (instance as ResourceSkeletonAnimation).MixesList = (List<Mix>)value;
        }

        /// <summary>
        /// The members from Parent onward reuse the keys and casts of the other resource tables, so
        /// a change to one of their types must be made in each table.
        /// </summary>
        private object GetParent(object instance)
        {
            return (instance as ResourceSkeletonAnimation).Parent;
        }

        /// <summary>
        /// Null passes the reference cast, but a non-null object that is not a ResourceContainer
        /// throws InvalidCastException.
        /// </summary>
        private void SetParent(object instance, object value)
        {
            (instance as ResourceSkeletonAnimation).Parent = (ResourceContainer)value;
        }

        private object GetResourceFile(object instance)
        {
            return (instance as ResourceSkeletonAnimation).ResourceFile;
        }

        private void SetResourceFile(object instance, object value)
        {
            (instance as ResourceSkeletonAnimation).ResourceFile = (string)value;
        }

        private object GetMetaData(object instance)
        {
            return (instance as ResourceSkeletonAnimation).MetaData;
        }

        /// <summary>
        /// The ObjectsMetaData reference is stored without copying, so the caller and the resource
        /// share one metadata object.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            (instance as ResourceSkeletonAnimation).MetaData = (ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return (instance as ResourceSkeletonAnimation).Id;
        }

        /// <summary>
        /// The string cast accepts null, so Id can be cleared through this setter.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as ResourceSkeletonAnimation).Id = (string)value;
        }

        private object GetName(object instance)
        {
            return (instance as ResourceSkeletonAnimation).Name;
        }

        /// <summary>
        /// A non-string value such as a boxed number throws InvalidCastException instead of being
        /// converted to text.
        /// </summary>
        private void SetName(object instance, object value)
        {
            (instance as ResourceSkeletonAnimation).Name = (string)value;
        }
    }
}
