/*
 * Registers one getter and setter pair, so generic code can read and write the Name of a
 * SceneVariable through object-typed delegates.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;
namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsScenesSceneVariable : ReflectionAccessors 
    {
        public AccessorsRenriNexObjectsModelsScenesSceneVariable()
        {
            AddAccessor("Name",new Func<object,object>(GetName),new Action<object,object>(SetName));
		}

        private object GetName(object instance)
        {
            return ((SceneVariable)instance).Name;
        }

        /// <summary>
        /// Accepts null or a string, and any other value, such as a boxed number, throws
        /// InvalidCastException.
        /// </summary>
        private void SetName(object instance,object value)
        {
            ((SceneVariable)instance).Name = (string)value;
        }
    }

}
