/*
 * Lets a property grid show an Event as a one-line summary of its root command count, while
 * refusing to build one from text.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Globalization;
using RenriNex.Objects.Models.Events;

namespace RenriNex.Objects.Models.Editors
{
    public class ConverterEvent : TypeConverter
    {
        public ConverterEvent()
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
                RenriNex.Objects.Models.Events.Event ev = (RenriNex.Objects.Models.Events.Event)value;
                // Counts only the direct children of the script's command root, so an event with
                // three top-level commands shows "3 root commands attached".
                return string.Format("{0} root commands attached", ev.Script.Commands.GetChilds().Length);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
