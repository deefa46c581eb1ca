/*
 * Shows an object transform as one summary line that the grid can expand into sub-properties,
 * while text entry is refused.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.Objects.Models.Editors
{
    public class ConverterTransform : ExpandableObjectConverter
    {
        public ConverterTransform()
        {
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return false;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                ObjectTransform t = (ObjectTransform) value;
                // Each number prints with two decimals in the current culture, so position 1,2,3,
                // rotation 0.5 and scale 1,1,1 give (1.00;2.00;3.00),(0.50),(1.00;1.00;1.00),
                // ending in a comma.
                return string.Format("({0:0.00};{1:0.00};{2:0.00}),({3:0.00}),({4:0.00};{5:0.00};{6:0.00}),", t.Position.x,
                                     t.Position.y, t.Position.z, t.Rotation, t.Scale.x, t.Scale.y, t.Scale.z);
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
