/*
 * Registers named accessors for UIStyleSlider, like the progress bar set but with separate
 * FillerLeft and FillerRight backgrounds in place of a single filler, a SliderType in place of a
 * mode, and no DrawCursor entry. As in the other accessor classes, getters take the target as
 * object and setters take the new value as object, casting both before touching the property.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleSlider : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleSlider()
        {
            AddAccessor("Padding", (instance) => (instance as UIStyleSlider).Padding, (instance, value) => (instance as UIStyleSlider).Padding = (UIStyleShift)value);
            AddAccessor("Margin", (instance) => (instance as UIStyleSlider).Margin, (instance, value) => (instance as UIStyleSlider).Margin = (UIStyleShift)value);
            AddAccessor("Background", (instance) => (instance as UIStyleSlider).Background, (instance, value) => (instance as UIStyleSlider).Background = (UIStyleBackground)value);
            AddAccessor("Cursor", (instance) => (instance as UIStyleSlider).Cursor, (instance, value) => (instance as UIStyleSlider).Cursor = (UIStyleBackground)value);
            // CursorWidth and CursorHeight require a boxed float; a boxed int or double, such as 8
            // or 8.0, throws InvalidCastException.
            AddAccessor("CursorWidth", (instance) => (instance as UIStyleSlider).CursorWidth, (instance, value) => (instance as UIStyleSlider).CursorWidth = (float)value);
            AddAccessor("CursorHeight", (instance) => (instance as UIStyleSlider).CursorHeight, (instance, value) => (instance as UIStyleSlider).CursorHeight = (float)value);
            // FillerLeft and FillerRight are distinct keys of the same UIStyleBackground type, so
            // swapping the key strings would still compile and would write to the other side.
            AddAccessor("FillerLeft", (instance) => (instance as UIStyleSlider).FillerLeft, (instance, value) => (instance as UIStyleSlider).FillerLeft = (UIStyleBackground)value);
            AddAccessor("FillerRight", (instance) => (instance as UIStyleSlider).FillerRight, (instance, value) => (instance as UIStyleSlider).FillerRight = (UIStyleBackground)value);
            AddAccessor("SliderType", (instance) => (instance as UIStyleSlider).SliderType, (instance, value) => (instance as UIStyleSlider).SliderType = (SliderType)value);
            // MetaData, Id and Name are reached through BasicObject, keeping their keys identical
            // to those registered for the other style types.
            AddAccessor("MetaData", (instance) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyleSlider)).MetaData, (instance, value) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyleSlider)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value);
            AddAccessor("Id", (instance) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyleSlider)).Id, (instance, value) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyleSlider)).Id = (string)value);
            AddAccessor("Name", (instance) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyleSlider)).Name, (instance, value) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyleSlider)).Name = (string)value);
        }
    }
}
