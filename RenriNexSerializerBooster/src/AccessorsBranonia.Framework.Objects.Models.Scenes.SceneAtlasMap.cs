/*
 * Gives generic code name-based access to the two arrays of SceneAtlasMap, Pages and AtlasRects,
 * through delegates registered in the constructor. Each delegate casts its instance argument to
 * SceneAtlasMap before it touches the property.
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
    public class AccessorsRenriNexObjectsModelsScenesSceneAtlasMap : ReflectionAccessors 
    {
        public AccessorsRenriNexObjectsModelsScenesSceneAtlasMap()
        {
            AddAccessor("Pages",new Func<object,object>(GetPages),new Action<object,object>(SetPages));
			AddAccessor("AtlasRects",new Func<object,object>(GetAtlasRects),new Action<object,object>(SetAtlasRects));
		}

        private object GetPages(object instance)
        {
            return ((SceneAtlasMap)instance).Pages;
        }

        /// <summary>
        /// The array is assigned as a whole. Null passes the cast, and an array of an unrelated
        /// element type throws InvalidCastException.
        /// </summary>
        private void SetPages(object instance,object value)
        {
            ((SceneAtlasMap)instance).Pages = (SceneAtlasPage[])value;
        }

        /// <summary>
        /// Works like the Pages pair, but for SceneAtlasRect elements.
        /// </summary>
        private object GetAtlasRects(object instance)
        {
            return ((SceneAtlasMap)instance).AtlasRects;
        }

        private void SetAtlasRects(object instance,object value)
        {
            ((SceneAtlasMap)instance).AtlasRects = (SceneAtlasRect[])value;
        }
    }

}
