/*
 * Registers no accessors, so this instance holds no keyed getters or setters for ObjectsMetaData.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsObjectsMetaData : ReflectionAccessors
    {
        #region Constructors
        public AccessorsRenriNexObjectsModelsObjectsMetaData() {
        }
        #endregion
    
    }
}
