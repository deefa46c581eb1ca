/*
 * Registers getter and setter delegates for the Width and Height integers of SceneAtlasPage, so
 * they can be read and written through object-typed calls. The getters return each int boxed as
 * object.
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
    public class AccessorsRenriNexObjectsModelsScenesSceneAtlasPage : ReflectionAccessors 
    {
        public AccessorsRenriNexObjectsModelsScenesSceneAtlasPage()
        {
            AddAccessor("Width",new Func<object,object>(GetWidth),new Action<object,object>(SetWidth));
			AddAccessor("Height",new Func<object,object>(GetHeight),new Action<object,object>(SetHeight));
		}

        private object GetWidth(object instance)
        {
            return ((SceneAtlasPage)instance).Width;
        }

        /// <summary>
        /// Unboxing needs an exactly boxed int: a boxed long or short throws InvalidCastException
        /// and null throws NullReferenceException, so callers must convert numbers before setting
        /// them.
        /// </summary>
        private void SetWidth(object instance,object value)
        {
            ((SceneAtlasPage)instance).Width = (int)value;
        }

        private object GetHeight(object instance)
        {
            return ((SceneAtlasPage)instance).Height;
        }

        private void SetHeight(object instance,object value)
        {
            ((SceneAtlasPage)instance).Height = (int)value;
        }
    }

}
