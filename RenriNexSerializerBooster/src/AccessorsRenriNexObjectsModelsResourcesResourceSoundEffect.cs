/*
 * Gives untyped get and set access to a ResourceSoundEffect's duration, supported locales, parent,
 * resource file, metadata, id and name, with the constructor handing each property name and its
 * two methods to AddAccessor from ReflectionAccessors. Every method casts the incoming object to
 * ResourceSoundEffect with as. A Mix, which also has a Duration, therefore makes GetDuration throw
 * NullReferenceException here.
 */
using RenriNex;
using RenriNex.Engine;
using RenriNex.Localization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;

using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
    public  class AccessorsRenriNexObjectsModelsResourcesResourceSoundEffect : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsResourcesResourceSoundEffect()
        {
            AddAccessor("Duration", GetDuration, SetDuration);
            AddAccessor("SupportedLocales", GetSupportedLocales, SetSupportedLocales);
            AddAccessor("Parent", GetParent, SetParent);
            AddAccessor("ResourceFile", GetResourceFile, SetResourceFile);
            AddAccessor("MetaData", GetMetaData, SetMetaData);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("Name", GetName, SetName);
        }

        private object GetDuration(object instance)
        {
            return (instance as ResourceSoundEffect).Duration;
        }

        /// <summary>
        /// Value must be a boxed float: 2.5f is stored, while a boxed double 2.5 throws
        /// InvalidCastException.
        /// </summary>
        private void SetDuration(object instance, object value)
        {
            (instance as ResourceSoundEffect).Duration = (float)value;
        }

        private object GetSupportedLocales(object instance)
        {
            return (instance as ResourceSoundEffect).SupportedLocales;
        }

        /// <summary>
        /// Null is accepted as the locale list. An object[] of strings is not a string[], so it
        /// throws InvalidCastException.
        /// </summary>
        private void SetSupportedLocales(object instance, object value)
        {
            (instance as ResourceSoundEffect).SupportedLocales = (string[])value;
        }

        private object GetParent(object instance)
        {
            return (instance as ResourceSoundEffect).Parent;
        }

        /// <summary>
        /// The cast admits only a ResourceContainer at run time, with no conversion from other
        /// types.
        /// </summary>
        private void SetParent(object instance, object value)
        {
            (instance as ResourceSoundEffect).Parent = (ResourceContainer)value;
        }

        private object GetResourceFile(object instance)
        {
            return (instance as ResourceSoundEffect).ResourceFile;
        }

        private void SetResourceFile(object instance, object value)
        {
            (instance as ResourceSoundEffect).ResourceFile = (string)value;
        }

        private object GetMetaData(object instance)
        {
            return (instance as ResourceSoundEffect).MetaData;
        }

        private void SetMetaData(object instance, object value)
        {
            (instance as ResourceSoundEffect).MetaData = (ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return (instance as ResourceSoundEffect).Id;
        }

        private void SetId(object instance, object value)
        {
            (instance as ResourceSoundEffect).Id = (string)value;
        }

        private object GetName(object instance)
        {
            return (instance as ResourceSoundEffect).Name;
        }

        /// <summary>
        /// As with Id, Name accepts null or a string and rejects any other type with
        /// InvalidCastException.
        /// </summary>
        private void SetName(object instance, object value)
        {
            (instance as ResourceSoundEffect).Name = (string)value;
        }
    }
}
