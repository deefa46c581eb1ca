/*
 * Registers a name-keyed getter and setter pair for the Resources dictionary of ResourceMapping,
 * so code that handles objects generically can read or replace the whole map.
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
    public class AccessorsRenriNexObjectsModelsScenesResourceMapping : ReflectionAccessors 
    {
        public AccessorsRenriNexObjectsModelsScenesResourceMapping()
        {
            AddAccessor("Resources",new Func<object,object>(GetResources),new Action<object,object>(SetResources));
		}

        private object GetResources(object instance)
        {
            return ((ResourceMapping)instance).Resources;
        }

        /// <summary>
        /// The cast needs exactly Dictionary&lt;string,Resource&gt;: a dictionary with other type
        /// arguments throws InvalidCastException, while null is accepted.
        /// </summary>
        private void SetResources(object instance,object value)
        {
            ((ResourceMapping)instance).Resources = (Dictionary<string,Resource>)value;
        }
    }

}
