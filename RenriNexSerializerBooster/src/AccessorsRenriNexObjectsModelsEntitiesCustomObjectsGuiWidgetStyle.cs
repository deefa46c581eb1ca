/*
 * Registers a getter and setter delegate for five WidgetStyle properties with the
 * ReflectionAccessors base, each under its property name. Every delegate takes the target as
 * Object, casts it with as, and boxes or unboxes the value.
 */
using System;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiWidgetStyle : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiWidgetStyle()
        { 
            // The string keys are the property names; Background carries a ResourceImage and the
            // four edges carry Single values.
            AddAccessor("Background", GetBackground, SetBackground);
            AddAccessor("UnscaledLeftEdge", GetUnscaledLeftEdge, SetUnscaledLeftEdge);
            AddAccessor("UnscaledTopEdge", GetUnscaledTopEdge, SetUnscaledTopEdge);
            AddAccessor("UnscaledRightEdge", GetUnscaledRightEdge, SetUnscaledRightEdge);
            AddAccessor("UnscaledBottomEdge", GetUnscaledBottomEdge, SetUnscaledBottomEdge);
        }

        private Object GetBackground(Object instance)
        {
            // If the instance is not a WidgetStyle, as yields null, so this access throws
            // NullReferenceException rather than InvalidCastException.
            return (instance as WidgetStyle).Background;
        }

        /// <summary>
        /// A null value passes the ResourceImage cast and clears Background.
        /// </summary>
        private void SetBackground(Object instance, Object value)
        {
            (instance as WidgetStyle).Background = (ResourceImage)value;
        }

        private Object GetUnscaledLeftEdge(Object instance)
        {
            return (instance as WidgetStyle).UnscaledLeftEdge;
        }

        /// <summary>
        /// The (Single) cast unboxes, so the value must be a boxed float; a boxed double or int
        /// throws InvalidCastException.
        /// </summary>
        private void SetUnscaledLeftEdge(Object instance, Object value)
        {
            (instance as WidgetStyle).UnscaledLeftEdge = (Single)value;
        }

        private Object GetUnscaledTopEdge(Object instance)
        {
            return (instance as WidgetStyle).UnscaledTopEdge;
        }

        private void SetUnscaledTopEdge(Object instance, Object value)
        {
            (instance as WidgetStyle).UnscaledTopEdge = (Single)value;
        }

        private Object GetUnscaledRightEdge(Object instance)
        {
            return (instance as WidgetStyle).UnscaledRightEdge;
        }

        private void SetUnscaledRightEdge(Object instance, Object value)
        {
            (instance as WidgetStyle).UnscaledRightEdge = (Single)value;
        }

        private Object GetUnscaledBottomEdge(Object instance)
        {
            // The float is boxed as an Object.
            return (instance as WidgetStyle).UnscaledBottomEdge;
        }

        private void SetUnscaledBottomEdge(Object instance, Object value)
        {
            (instance as WidgetStyle).UnscaledBottomEdge = (Single)value;
        }
    }
}
