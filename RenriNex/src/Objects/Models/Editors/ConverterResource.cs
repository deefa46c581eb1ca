/*
 * Shows a resource property in a property grid as the resource's name and refuses conversion from
 * any type, so the value cannot be typed in.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models.Editors
{
    public class ConverterResource : TypeConverter
    {
        public ConverterResource()
        { 
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // False for every source type, string included, keeps typed text from replacing the
            // resource.
            return false;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                // The cast throws if the value is not a Resource; a null value shows as empty.
                var res = (Resource)value;
                return res == null ? string.Empty : res.Name;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
