/*
 * Maps the six properties of SceneAtlasRect, its Name plus five integers for page index, position
 * and size, to name-keyed getter and setter delegates. The constructor adds them in a fixed order.
 * Each getter boxes its value into object and each setter casts it back, so callers deal only in
 * object values.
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
    public class AccessorsRenriNexObjectsModelsScenesSceneAtlasRect : ReflectionAccessors 
    {
        public AccessorsRenriNexObjectsModelsScenesSceneAtlasRect()
        {
            // Name is the only reference-typed entry here, so its setter is the only one that
            // accepts null.
            AddAccessor("Name",new Func<object,object>(GetName),new Action<object,object>(SetName));
			// PageIndex is stored as given, and nothing here checks it against a page count.
			AddAccessor("PageIndex",new Func<object,object>(GetPageIndex),new Action<object,object>(SetPageIndex));
			AddAccessor("X",new Func<object,object>(GetX),new Action<object,object>(SetX));
			AddAccessor("Y",new Func<object,object>(GetY),new Action<object,object>(SetY));
			AddAccessor("Width",new Func<object,object>(GetWidth),new Action<object,object>(SetWidth));
			AddAccessor("Height",new Func<object,object>(GetHeight),new Action<object,object>(SetHeight));
		}

        private object GetName(object instance)
        {
            return ((SceneAtlasRect)instance).Name;
        }

        private void SetName(object instance,object value)
        {
            ((SceneAtlasRect)instance).Name = (string)value;
        }

        private object GetPageIndex(object instance)
        {
            return ((SceneAtlasRect)instance).PageIndex;
        }

        /// <summary>
        /// Like every int setter in this class, it unboxes directly: a boxed int 3 works, but a
        /// boxed long 3L throws InvalidCastException.
        /// </summary>
        private void SetPageIndex(object instance,object value)
        {
            ((SceneAtlasRect)instance).PageIndex = (int)value;
        }

        /// <summary>
        /// X and Y are passed through without range checks, so negative values reach the model
        /// unchanged.
        /// </summary>
        private object GetX(object instance)
        {
            return ((SceneAtlasRect)instance).X;
        }

        private void SetX(object instance,object value)
        {
            ((SceneAtlasRect)instance).X = (int)value;
        }

        private object GetY(object instance)
        {
            return ((SceneAtlasRect)instance).Y;
        }

        private void SetY(object instance,object value)
        {
            ((SceneAtlasRect)instance).Y = (int)value;
        }

        private object GetWidth(object instance)
        {
            return ((SceneAtlasRect)instance).Width;
        }

        private void SetWidth(object instance,object value)
        {
            ((SceneAtlasRect)instance).Width = (int)value;
        }

        private object GetHeight(object instance)
        {
            return ((SceneAtlasRect)instance).Height;
        }

        private void SetHeight(object instance,object value)
        {
            ((SceneAtlasRect)instance).Height = (int)value;
        }
    }

}
