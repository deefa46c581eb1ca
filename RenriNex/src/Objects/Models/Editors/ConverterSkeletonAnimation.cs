/*
 * Gives a property grid the names of the skeleton animation components on the edited skeleton and
 * passes a chosen name through unchanged. Both GetStandardValues and ConvertFrom read
 * context.Instance, so values appear only when the edited object is a Skeleton. For any other
 * instance the list is empty and conversion gives null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.Objects.Models.Editors
{
    public class ConverterSkeletonAnimation : TypeConverter
    {
        public ConverterSkeletonAnimation()
        {
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            Skeleton skeleton = context.Instance as Skeleton;
            if (skeleton == null)
                return new StandardValuesCollection(new object[0]);

            // An empty string is added after the names so that no animation can be chosen:
            // components Walk and Run give the list Walk, Run, empty.
            return new StandardValuesCollection(new List<string>(skeleton.Components.Where(c => c is SkeletonAnimation)
                                                                         .Select(c => c.Name)
                                                                         .ToArray()){string.Empty});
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
                var visualObject = context.Instance as Skeleton;
                if (visualObject == null)
                    return null;

                // The name itself is stored, not the component, and it is not checked against the
                // offered list.
                return e;
            }

            return null;
        }
    }
}
