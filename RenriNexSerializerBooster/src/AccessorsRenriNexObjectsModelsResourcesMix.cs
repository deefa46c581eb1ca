/*
 * Gives untyped read and write access to a Mix's AnimationFrom, AnimationTo and Duration, with the
 * constructor handing each property name and its getter and setter methods to AddAccessor from the
 * ReflectionAccessors base.
 */
using RenriNex;
using RenriNex.Engine;
using RenriNex.Localization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;

using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
    public  class AccessorsRenriNexObjectsModelsResourcesMix : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsResourcesMix()
        {
            AddAccessor("AnimationFrom", GetAnimationFrom, SetAnimationFrom);
            AddAccessor("AnimationTo", GetAnimationTo, SetAnimationTo);
            AddAccessor("Duration", GetDuration, SetDuration);
        }

        private object GetAnimationFrom(object instance)
        {
            // A null instance, or one that is not a Mix, makes the as cast yield null, so the
            // property read throws NullReferenceException rather than InvalidCastException.
            return (instance as Mix).AnimationFrom;
        }

        private void SetAnimationFrom(object instance, object value)
        {
            (instance as Mix).AnimationFrom = (string)value;
        }

        private object GetAnimationTo(object instance)
        {
            return (instance as Mix).AnimationTo;
        }

        private void SetAnimationTo(object instance, object value)
        {
            (instance as Mix).AnimationTo = (string)value;
        }

        private object GetDuration(object instance)
        {
            return (instance as Mix).Duration;
        }

        /// <summary>
        /// The unboxing cast needs a boxed float exactly: 0.5f is stored, a boxed double 0.5 throws
        /// InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        private void SetDuration(object instance, object value)
        {
            (instance as Mix).Duration = (float)value;
        }
    }
}
