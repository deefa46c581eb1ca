/*
 * Exposes the four properties of a VertexPaintBrush by name: two float settings, a uint colour and
 * a BrushMode. Each getter downcasts the instance with `as` and boxes the property into an object.
 * Each setter casts the supplied object back to the declared type, so anything that is not a
 * VertexPaintBrush fails with NullReferenceException.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Components;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsComponentsVertexPaintBrush : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsComponentsVertexPaintBrush ()
        {
            AddAccessor ("Size", GetSize, SetSize);
            AddAccessor ("Hardness", GetHardness, SetHardness);
            AddAccessor ("BrushColor", GetBrushColor, SetBrushColor);
            AddAccessor ("BrushMode", GetBrushMode, SetBrushMode);
        }

        private object GetSize (object instance)
        {
            return (instance as VertexPaintBrush).Size;
        }

        /// <summary>
        /// Needs a boxed float. A boxed double or int, such as 3, throws InvalidCastException.
        /// </summary>
        private void SetSize (object instance, object value)
        {
            (instance as VertexPaintBrush).Size = (System.Single)value;
        }

        private object GetHardness (object instance)
        {
            return (instance as VertexPaintBrush).Hardness;
        }

        private void SetHardness (object instance, object value)
        {
            (instance as VertexPaintBrush).Hardness = (System.Single)value;
        }

        private object GetBrushColor (object instance)
        {
            return (instance as VertexPaintBrush).BrushColor;
        }

        /// <summary>
        /// Accepts only a boxed uint, so a colour stored as a boxed int must be converted by the
        /// caller first.
        /// </summary>
        private void SetBrushColor (object instance, object value)
        {
            (instance as VertexPaintBrush).BrushColor = (System.UInt32)value;
        }

        private object GetBrushMode (object instance)
        {
            return (instance as VertexPaintBrush).BrushMode;
        }

        /// <summary>
        /// The value is cast straight to BrushMode, with no lookup by name. A string holding the
        /// name of a mode is not converted and throws InvalidCastException.
        /// </summary>
        private void SetBrushMode (object instance, object value)
        {
            (instance as VertexPaintBrush).BrushMode = (BrushMode)value;
        }
    }
}
