/*
 * Exposes the string-keyed Events dictionary of ScriptsMapping to name-based access through one
 * registered getter and setter pair. The Event element type comes from the
 * RenriNex.Objects.Models.Events import.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;
namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsScenesScriptsMapping : ReflectionAccessors 
    {
        public AccessorsRenriNexObjectsModelsScenesScriptsMapping()
        {
            AddAccessor("Events",new Func<object,object>(GetEvents),new Action<object,object>(SetEvents));
		}

        private object GetEvents(object instance)
        {
            return ((ScriptsMapping)instance).Events;
        }

        /// <summary>
        /// Replaces the dictionary as a whole. The value must be exactly
        /// Dictionary&lt;string,Event&gt;, or null.
        /// </summary>
        private void SetEvents(object instance,object value)
        {
            ((ScriptsMapping)instance).Events = (Dictionary<string,Event>)value;
        }
    }

}
