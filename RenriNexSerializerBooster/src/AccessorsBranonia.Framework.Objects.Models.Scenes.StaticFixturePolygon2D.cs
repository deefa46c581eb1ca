/*
 * Registers a getter and setter pair for the Points array of StaticFixturePolygon2D, so polygon
 * outlines can be read and replaced through object-typed calls.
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
    public class AccessorsRenriNexObjectsModelsScenesStaticFixturePolygon2D : ReflectionAccessors 
    {
        public AccessorsRenriNexObjectsModelsScenesStaticFixturePolygon2D()
        {
            AddAccessor("Points",new Func<object,object>(GetPoints),new Action<object,object>(SetPoints));
		}

        private object GetPoints(object instance)
        {
            return ((StaticFixturePolygon2D)instance).Points;
        }

        /// <summary>
        /// The fully qualified element type pins the cast to the Vector in RenriNex.Mathematics, so
        /// an array of another vector type throws.
        /// </summary>
        private void SetPoints(object instance,object value)
        {
            ((StaticFixturePolygon2D)instance).Points = (RenriNex.Mathematics.Vector[])value;
        }
    }

}
