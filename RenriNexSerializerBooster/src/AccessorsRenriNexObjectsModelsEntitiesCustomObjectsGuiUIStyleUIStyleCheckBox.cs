/*
 * Builds a table of string-keyed accessors for UIStyleCheckBox: the constructor calls AddAccessor
 * once per property, pairing a getter that reads the property from an object-typed instance with a
 * setter that casts an object-typed value to the property's type before assigning. Entries cover
 * the images for each check state, layout and alignment styles, the CheckedChanged event, and the
 * MetaData, Id and Name members reached through BasicObject.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleCheckBox : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleCheckBox()
        {
            // Setters use a direct cast, so a value of another type throws InvalidCastException,
            // while null is accepted for reference types such as ResourceImage and passed through
            // to the property.
            AddAccessor("Checked", (instance) => (instance as UIStyleCheckBox).Checked, (instance, value) => (instance as UIStyleCheckBox).Checked = (RenriNex.Objects.Models.Resources.ResourceImage)value);
            AddAccessor("Unchecked", (instance) => (instance as UIStyleCheckBox).Unchecked, (instance, value) => (instance as UIStyleCheckBox).Unchecked = (RenriNex.Objects.Models.Resources.ResourceImage)value);
            AddAccessor("Unknown", (instance) => (instance as UIStyleCheckBox).Unknown, (instance, value) => (instance as UIStyleCheckBox).Unknown = (RenriNex.Objects.Models.Resources.ResourceImage)value);
            AddAccessor("Background", (instance) => (instance as UIStyleCheckBox).Background, (instance, value) => (instance as UIStyleCheckBox).Background = (UIStyleBackground)value);
            AddAccessor("Font", (instance) => (instance as UIStyleCheckBox).Font, (instance, value) => (instance as UIStyleCheckBox).Font = (UIStyleFont)value);
            // Space is a float, so the boxed value must be exactly a float: a boxed double such as
            // 4.0 or an int such as 4 fails the unboxing cast with InvalidCastException, and a
            // null value throws NullReferenceException.
            AddAccessor("Space", (instance) => (instance as UIStyleCheckBox).Space, (instance, value) => (instance as UIStyleCheckBox).Space = (float)value);
            AddAccessor("ButtonVisualStyle", (instance) => (instance as UIStyleCheckBox).ButtonVisualStyle, (instance, value) => (instance as UIStyleCheckBox).ButtonVisualStyle = (ButtonVisualStyle)value);
            AddAccessor("Padding", (instance) => (instance as UIStyleCheckBox).Padding, (instance, value) => (instance as UIStyleCheckBox).Padding = (UIStyleShift)value);
            AddAccessor("Margin", (instance) => (instance as UIStyleCheckBox).Margin, (instance, value) => (instance as UIStyleCheckBox).Margin = (UIStyleShift)value);
            AddAccessor("HorizontalAlign", (instance) => (instance as UIStyleCheckBox).HorizontalAlign, (instance, value) => (instance as UIStyleCheckBox).HorizontalAlign = (UIStyleHorizontalAling)value);
            AddAccessor("VerticalAlign", (instance) => (instance as UIStyleCheckBox).VerticalAlign, (instance, value) => (instance as UIStyleCheckBox).VerticalAlign = (UIStyleVerticalAling)value);
            AddAccessor("CheckedChanged", (instance) => (instance as UIStyleCheckBox).CheckedChanged, (instance, value) => (instance as UIStyleCheckBox).CheckedChanged = (RenriNex.Objects.Models.Events.Event)value);
            // The last three entries reach MetaData, Id and Name through a cast to BasicObject
            // rather than directly on UIStyleCheckBox, the same way the UIStyle accessors do, so
            // both types register them under the same names.
            AddAccessor("MetaData", (instance) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyleCheckBox)).MetaData, (instance, value) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyleCheckBox)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value);
            AddAccessor("Id", (instance) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyleCheckBox)).Id, (instance, value) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyleCheckBox)).Id = (string)value);
            AddAccessor("Name", (instance) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyleCheckBox)).Name, (instance, value) => ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as UIStyleCheckBox)).Name = (string)value);
        }
    }
}
