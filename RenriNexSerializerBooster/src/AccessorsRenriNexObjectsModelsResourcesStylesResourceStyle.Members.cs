/*
 * Exposes ResourceStyle's Parent, ResourceFile, MetaData, Id and Name as getter and setter pairs
 * typed as object. Getters cast the instance with as and return the property. Setters cast the
 * instance the same way and convert the value with an explicit cast to the property's type. The
 * methods share nothing and hold no state.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    ///     The getters and setters the constructor of this accessor binds (in AccessorsRenriNexObjectsModelsResourcesStylesResourceStyle.cs).
    /// </summary>
    public partial class AccessorsRenriNexObjectsModelsResourcesStylesResourceStyle
    {
        /// <summary>
        /// Passing any object that is not a ResourceStyle makes as yield null, and the property
        /// read then throws NullReferenceException.
        /// </summary>
        private object GetParent(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Resources.Styles.ResourceStyle).Parent;
        }

        /// <summary>
        /// The value must be a ResourceContainer; any other type throws InvalidCastException and
        /// Parent keeps its old value.
        /// </summary>
        private void SetParent(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Resources.Styles.ResourceStyle).Parent = (global::RenriNex.Objects.Models.Resources.ResourceContainer)value;
        }

        private object GetResourceFile(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Resources.Styles.ResourceStyle).ResourceFile;
        }

        /// <summary>
        /// Null is stored as null; a value of another type, such as a boxed int, throws
        /// InvalidCastException.
        /// </summary>
        private void SetResourceFile(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Resources.Styles.ResourceStyle).ResourceFile = (string)value;
        }

        private object GetMetaData(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Resources.Styles.ResourceStyle).MetaData;
        }

        private void SetMetaData(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Resources.Styles.ResourceStyle).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Resources.Styles.ResourceStyle).Id;
        }

        private void SetId(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Resources.Styles.ResourceStyle).Id = (string)value;
        }

        private object GetName(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Resources.Styles.ResourceStyle).Name;
        }

        private void SetName(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Resources.Styles.ResourceStyle).Name = (string)value;
        }
    }
}
