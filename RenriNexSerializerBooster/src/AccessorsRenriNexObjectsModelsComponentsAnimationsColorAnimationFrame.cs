/*
 * Gives untyped read and write access to five properties of a ColorAnimationFrame. The constructor
 * pairs each property name with a private getter and setter. Each getter casts the instance and
 * returns the value boxed as object. Each setter casts both the instance and the value to their
 * declared types before assigning.
 */
using RenriNex.Objects.Models.Components;
using RenriNex.Script;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Resources;
using RenriNex;
using RenriNex.Engine.StaticReflection;
using Microsoft.Xna.Framework;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsComponentsAnimationsColorAnimationFrame : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsComponentsAnimationsColorAnimationFrame() : base()
        {
            AddAccessor("Time", GetTime, SetTime);
    
            AddAccessor("FrameTime", GetFrameTime, SetFrameTime);
    
            AddAccessor("Interpolator", GetInterpolator, SetInterpolator);
    
            AddAccessor("CloseIn", GetCloseIn, SetCloseIn);
    
            AddAccessor("Sound", GetSound, SetSound);
        }
    
        /// <summary>
        /// Getters use 'as', so an instance that is not a ColorAnimationFrame becomes null, and the
        /// property read then throws NullReferenceException.
        /// </summary>
        private object GetTime(object instance)
        {
            return (instance as ColorAnimationFrame).Time;
        }
    
        /// <summary>
        /// The value must be a boxed float, because unboxing needs the exact type. A boxed 2.5f
        /// sets Time to 2.5, while a boxed double 2.5, or null, throws.
        /// </summary>
        private void SetTime(object instance, object value)
        {
            (instance as ColorAnimationFrame).Time = (float)value;
        }
    
        private object GetFrameTime(object instance)
        {
            return (instance as ColorAnimationFrame).FrameTime;
        }
    
        private void SetFrameTime(object instance, object value)
        {
            (instance as ColorAnimationFrame).FrameTime = (float)value;
        }
    
        private object GetInterpolator(object instance)
        {
            return (instance as ColorAnimationFrame).Interpolator;
        }
    
        /// <summary>
        /// Reference-type casts let null through and clear Interpolator. An object that is not an
        /// AnimationInterpolator throws InvalidCastException.
        /// </summary>
        private void SetInterpolator(object instance, object value)
        {
            (instance as ColorAnimationFrame).Interpolator = (AnimationInterpolator)value;
        }
    
        private object GetCloseIn(object instance)
        {
            return (instance as ColorAnimationFrame).CloseIn;
        }
    
        private void SetCloseIn(object instance, object value)
        {
            (instance as ColorAnimationFrame).CloseIn = (Event)value;
        }
    
        private object GetSound(object instance)
        {
            return (instance as ColorAnimationFrame).Sound;
        }
    
        private void SetSound(object instance, object value)
        {
            (instance as ColorAnimationFrame).Sound = (ResourceSoundEffect)value;
        }
    
    }
}
