/*
 * Registers one getter and setter pair that gives name-based access to the Styles dictionary of
 * StylesMapping, which maps string keys to UIStyle values.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;
namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsScenesStylesMapping : ReflectionAccessors 
    {
        public AccessorsRenriNexObjectsModelsScenesStylesMapping()
        {
            AddAccessor("Styles",new Func<object,object>(GetStyles),new Action<object,object>(SetStyles));
		}

        private object GetStyles(object instance)
        {
            return ((StylesMapping)instance).Styles;
        }

        /// <summary>
        /// Only a Dictionary&lt;string,UIStyle&gt; or null passes the cast, and the value is
        /// assigned to the property as a whole.
        /// </summary>
        private void SetStyles(object instance,object value)
        {
            ((StylesMapping)instance).Styles = (Dictionary<string,UIStyle>)value;
        }
    }

}
