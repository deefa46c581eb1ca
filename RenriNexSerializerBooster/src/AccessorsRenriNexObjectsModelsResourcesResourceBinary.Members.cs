/*
 * Gives object-typed read and write access to five ResourceBinary properties: Parent,
 * ResourceFile, MetaData, Id and Name. Each getter casts the instance with as and returns the
 * property. Each setter also casts the value to the property's type before storing it. No method
 * holds state, so the pairs are independent.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    ///     The getters and setters the constructor of this accessor binds (in RenriNex.SerializerBooster.Accessors.cs).
    /// </summary>
    public partial class AccessorsRenriNexObjectsModelsResourcesResourceBinary
    {
        /// <summary>
        /// A non-ResourceBinary instance turns into null under as, and the read then throws
        /// NullReferenceException.
        /// </summary>
        private object GetParent(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Resources.ResourceBinary).Parent;
        }

        /// <summary>
        /// A value that is not a ResourceContainer makes the explicit cast throw
        /// InvalidCastException before anything is stored.
        /// </summary>
        private void SetParent(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Resources.ResourceBinary).Parent = (global::RenriNex.Objects.Models.Resources.ResourceContainer)value;
        }

        private object GetResourceFile(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Resources.ResourceBinary).ResourceFile;
        }

        /// <summary>
        /// A null value passes the string cast and stores null; a non-string value throws
        /// InvalidCastException.
        /// </summary>
        private void SetResourceFile(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Resources.ResourceBinary).ResourceFile = (string)value;
        }

        private object GetMetaData(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Resources.ResourceBinary).MetaData;
        }

        private void SetMetaData(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Resources.ResourceBinary).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Resources.ResourceBinary).Id;
        }

        private void SetId(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Resources.ResourceBinary).Id = (string)value;
        }

        private object GetName(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Resources.ResourceBinary).Name;
        }

        private void SetName(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Resources.ResourceBinary).Name = (string)value;
        }
    }
}
