/*
 * Exposes the single Value property of ObjectsMetaDataPlayerPositionData, an array of
 * PlayerPositionData, through a getter and setter registered under the key Value.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsObjectsMetaDataPlayerPositionData : ReflectionAccessors
    {
        #region Constructors
        public AccessorsRenriNexObjectsModelsObjectsMetaDataPlayerPositionData() {
            AddAccessor("Value", GetValue, SetValue);
        }
        #endregion
    

        #region Accessors
        private object GetValue(object instance) => (instance as ObjectsMetaDataPlayerPositionData).Value;
        /// <summary>
        /// The cast does not copy the array. Null passes through, and an array of an unrelated
        /// element type throws InvalidCastException.
        /// </summary>
        private void SetValue(object instance, object value) => (instance as ObjectsMetaDataPlayerPositionData).Value = (PlayerPositionData[]) value;
        #endregion
    }
}
