/*
 * Lets the StaticReflection layer read and write the five properties of a VertexPaintTile by name:
 * a uint pixel array and four float bounds. The constructor registers each property with a getter
 * that downcasts through `as` and a setter that casts the value back to the declared type. The
 * instance must be a VertexPaintTile, or the member access throws NullReferenceException.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Components;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsComponentsVertexPaintTile : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsComponentsVertexPaintTile ()
        {
            AddAccessor ("Pixels", GetPixels, SetPixels);
            AddAccessor ("MinX", GetMinX, SetMinX);
            AddAccessor ("MinY", GetMinY, SetMinY);
            AddAccessor ("MaxX", GetMaxX, SetMaxX);
            AddAccessor ("MaxY", GetMaxY, SetMaxY);
        }

        private object GetPixels (object instance)
        {
            return (instance as VertexPaintTile).Pixels;
        }

        /// <summary>
        /// Stores null or any uint[], including an int[] the runtime lets through the cast. Nothing
        /// here compares the array length with the tile's bounds.
        /// </summary>
        private void SetPixels (object instance, object value)
        {
            (instance as VertexPaintTile).Pixels = (System.UInt32[])value;
        }

        private object GetMinX (object instance)
        {
            return (instance as VertexPaintTile).MinX;
        }

        /// <summary>
        /// Each bound is assigned on its own, with no ordering check. Setting MinX to 10 while MaxX
        /// is still 5 leaves the tile with a minimum above its maximum until MaxX is written.
        /// </summary>
        private void SetMinX (object instance, object value)
        {
            (instance as VertexPaintTile).MinX = (System.Single)value;
        }

        private object GetMinY (object instance)
        {
            return (instance as VertexPaintTile).MinY;
        }

        private void SetMinY (object instance, object value)
        {
            (instance as VertexPaintTile).MinY = (System.Single)value;
        }

        private object GetMaxX (object instance)
        {
            return (instance as VertexPaintTile).MaxX;
        }

        private void SetMaxX (object instance, object value)
        {
            (instance as VertexPaintTile).MaxX = (System.Single)value;
        }

        private object GetMaxY (object instance)
        {
            return (instance as VertexPaintTile).MaxY;
        }

        /// <summary>
        /// As with the other bounds, the value must be a boxed float. A boxed double such as 4.0
        /// throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        private void SetMaxY (object instance, object value)
        {
            (instance as VertexPaintTile).MaxY = (System.Single)value;
        }
    }
}
