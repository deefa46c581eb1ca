/*
 * Lets a property grid offer a fixed drop-down of interpolator instances and turn the chosen text
 * back into one of them. GetStandardValues hands out this converter's Values array, and
 * ConvertFrom matches the incoming string against each entry's ToString result, so the two must
 * draw on the same array.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using RenriNex.Objects.Models.Components.Animations;

namespace RenriNex.Objects.Models.Editors
{
    public class ConverterInterpolator : TypeConverter
    {
        public AnimationInterpolator[] Values = new AnimationInterpolator[]
        {
            new AnimationInterpolator(),
            new SmoothStartAndFinishInterpolator()
        };

        public ConverterInterpolator()
        {
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(Values);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof (string))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string s = value as string;
            if (s != null)
            {
                // Entries are compared by their text, so if two render the same text, the earlier
                // one is returned.
                foreach (AnimationInterpolator v in Values)
                    if (v.ToString() == s)
                        return v;
            }

            // Unmatched text and non-string input both fall back to the first entry, the plain
            // AnimationInterpolator, instead of throwing.
            return Values[0];
        }
    }
}
