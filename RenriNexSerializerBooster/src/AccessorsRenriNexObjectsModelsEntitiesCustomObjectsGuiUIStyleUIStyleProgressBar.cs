/*
 * Registers by-name getters and setters for UIStyleProgressBar: padding and margin shifts,
 * background, filler and cursor backgrounds, cursor size and visibility, the fill mode, and the
 * BasicObject members MetaData, Id and Name. A caller looks up an accessor by its string key and
 * passes the target as object, and for setters the new value, which is cast to the property's
 * declared type.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleProgressBar : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleProgressBar()
        {
            AddAccessor("Padding", (instance) => (instance as UIStyleProgressBar).Padding, (instance, value) => (instance as UIStyleProgressBar).Padding = (UIStyleShift)value);
            AddAccessor("Margin", (instance) => (instance as UIStyleProgressBar).Margin, (instance, value) => (instance as UIStyleProgressBar).Margin = (UIStyleShift)value);
            // Background, Filler and Cursor all take a UIStyleBackground, so the setter cast
            // succeeds for any of them and the key string alone decides which slot receives the
            // value.
            AddAccessor("Background", (instance) => (instance as UIStyleProgressBar).Background, (instance, value) => (instance as UIStyleProgressBar).Background = (UIStyleBackground)value);
            AddAccessor("Filler", (instance) => (instance as UIStyleProgressBar).Filler, (instance, value) => (instance as UIStyleProgressBar).Filler = (UIStyleBackground)value);
            AddAccessor("Cursor", (instance) => (instance as UIStyleProgressBar).Cursor, (instance, value) => (instance as UIStyleProgressBar).Cursor = (UIStyleBackground)value);
            // CursorWidth and CursorHeight unbox to float, so values must arrive boxed as float; a
            // boxed 12 (int) or 12.0 (double) throws InvalidCastException.
            AddAccessor("CursorWidth", (instance) => (instance as UIStyleProgressBar).CursorWidth, (instance, value) => (instance as UIStyleProgressBar).CursorWidth = (float)value);
            AddAccessor("CursorHeight", (instance) => (instance as UIStyleProgressBar).CursorHeight, (instance, value) => (instance as UIStyleProgressBar).CursorHeight = (float)value);
            // Unboxing to bool means a null value throws NullReferenceException rather than
            // storing false.
            AddAccessor("DrawCursor", (instance) => (instance as UIStyleProgressBar).DrawCursor, (instance, value) => (instance as UIStyleProgressBar).DrawCursor = (bool)value);
            AddAccessor("Mode", (instance) => (instance as UIStyleProgressBar).Mode, (instance, value) => (instance as UIStyleProgressBar).Mode = (ProgressBarMode)value);
            // Getters use as, so an instance of the wrong type becomes null and throws
            // NullReferenceException on member access.
            AddAccessor("MetaData", (instance) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyleProgressBar)).MetaData, (instance, value) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyleProgressBar)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value);
            AddAccessor("Id", (instance) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyleProgressBar)).Id, (instance, value) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyleProgressBar)).Id = (string)value);
            AddAccessor("Name", (instance) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyleProgressBar)).Name, (instance, value) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyleProgressBar)).Name = (string)value);
        }
    }
}
