/*
 * Gives a property grid the names of a visual object's components that implement ISpriteModifier
 * and keeps the chosen name as a plain string. Both building the list and converting depend on
 * context.Instance being a VisualObject. For any other instance the list is empty and ConvertFrom
 * returns null.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.Objects.Models.Editors
{
    public class ConverterSpriteImage : TypeConverter
    {
        public ConverterSpriteImage()
        {
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            VisualObject visualObject = context.Instance as VisualObject;
            if (visualObject == null)
                return new StandardValuesCollection(new object[0]);

            // Unlike the skeleton animation list, no empty entry is added, so the list holds only
            // component names and may be empty.
            return new StandardValuesCollection(visualObject.Components.Where(c => c is ISpriteModifier)
                .Select(c => c.Name)
                .ToArray());
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof (string))
                return true;

            return base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string e = value as string;
            if (e != null)
            {
                var visualObject = context.Instance as VisualObject;
                if (visualObject == null)
                    return null;

                // The text is returned as typed, even if no component has that name.
                return e;
            }

            return null;
        }
    }
}
