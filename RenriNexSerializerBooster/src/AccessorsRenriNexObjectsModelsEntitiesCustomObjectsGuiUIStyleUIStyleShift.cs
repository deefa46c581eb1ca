/*
 * Exposes the four float edges of a UIStyleShift (Left, Right, Top, Bottom) and its Owner as named
 * getter and setter pairs; unlike the style classes, it registers no MetaData, Id or Name entries.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleShift : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleShift()
        {
            AddAccessor("Left", (instance) => (instance as UIStyleShift).Left, (instance, value) => (instance as UIStyleShift).Left = (float)value);
            AddAccessor("Right", (instance) => (instance as UIStyleShift).Right, (instance, value) => (instance as UIStyleShift).Right = (float)value);
            AddAccessor("Top", (instance) => (instance as UIStyleShift).Top, (instance, value) => (instance as UIStyleShift).Top = (float)value);
            AddAccessor("Bottom", (instance) => (instance as UIStyleShift).Bottom, (instance, value) => (instance as UIStyleShift).Bottom = (float)value);
            // Owner is cast to DataPackage, so an object not of that type fails with
            // InvalidCastException, while null is passed through to the property.
            AddAccessor("Owner", (instance) => (instance as UIStyleShift).Owner, (instance, value) => (instance as UIStyleShift).Owner = (RenriNex.Objects.Models.DataPackage)value);
        }
    }
}
