/*
 * Exposes the Name of AtlasData, the item type of DataPackage.AtlasData, as a single named getter
 * and setter pair.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsAtlasData : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsAtlasData()
        {
            AddAccessor("Name", GetName, SetName);
        }

        private object GetName(object instance)
        {
            return (instance as RenriNex.Objects.Models.AtlasData).Name;
        }
        
        /// <summary>
        /// A non-string value throws InvalidCastException; null is stored as null.
        /// </summary>
        private void SetName(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.AtlasData).Name = (string)value;
        }
    }
}
