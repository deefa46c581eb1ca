/*
 * Registers named getter and setter delegates for the three base members MetaData, Id and Name of
 * a UIStyle, so callers can read and write them by string name without runtime reflection.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyle : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyle()
        {
            // The instance is cast with as and then to BasicObject, so passing an object that is
            // not a UIStyle yields null and the member access throws NullReferenceException rather
            // than InvalidCastException.
            AddAccessor("MetaData", (instance) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyle)).MetaData, (instance, value) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyle)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value);
            AddAccessor("Id", (instance) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyle)).Id, (instance, value) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyle)).Id = (string)value);
            AddAccessor("Name", (instance) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyle)).Name, (instance, value) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyle)).Name = (string)value);
        }
    }
}
