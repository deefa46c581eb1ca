/*
 * Reads and writes the MetaData, Id and Name properties of an AnimationState through getter and
 * setter pairs typed as object, so callers can reach them without knowing the type. Each method
 * casts the instance with as and touches one property. None keeps state, so calls may come in any
 * order.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    ///     The getters and setters the constructor of this accessor binds (in AccessorsRenriNexObjectsModelsEntitiesAnimationState.cs).
    /// </summary>
    public partial class AccessorsRenriNexObjectsModelsEntitiesAnimationState
    {
        /// <summary>
        /// An instance of any other type becomes null under as, so the property read throws
        /// NullReferenceException rather than InvalidCastException.
        /// </summary>
        private object GetMetaData(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Entities.AnimationState).MetaData;
        }

        private void SetMetaData(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Entities.AnimationState).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Entities.AnimationState).Id;
        }

        private void SetId(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Entities.AnimationState).Id = (string)value;
        }

        private object GetName(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Entities.AnimationState).Name;
        }

        private void SetName(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Entities.AnimationState).Name = (string)value;
        }
    }
}
