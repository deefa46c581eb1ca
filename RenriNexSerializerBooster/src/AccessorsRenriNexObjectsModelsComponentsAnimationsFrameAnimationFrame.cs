/*
 * Registers five named getter and setter pairs for a FrameAnimationFrame. Each pair casts the
 * untyped instance with 'as' and then reads or assigns one property. The keys and their value
 * types are the same as for ColorAnimationFrame: two floats, an interpolator, an event and a sound
 * resource.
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
    public class AccessorsRenriNexObjectsModelsComponentsAnimationsFrameAnimationFrame : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsComponentsAnimationsFrameAnimationFrame() : base()
        {
            AddAccessor("Time", GetTime, SetTime);
    
            AddAccessor("FrameTime", GetFrameTime, SetFrameTime);
    
            AddAccessor("Interpolator", GetInterpolator, SetInterpolator);
    
            AddAccessor("CloseIn", GetCloseIn, SetCloseIn);
    
            AddAccessor("Sound", GetSound, SetSound);
        }
    
        /// <summary>
        /// If the instance is not a FrameAnimationFrame, 'as' yields null, and reading Time throws
        /// NullReferenceException rather than InvalidCastException.
        /// </summary>
        private object GetTime(object instance)
        {
            return (instance as FrameAnimationFrame).Time;
        }
    
        /// <summary>
        /// Time and FrameTime unbox as float. A boxed 1f sets 1.0, while a boxed int 1 throws
        /// InvalidCastException instead of being converted.
        /// </summary>
        private void SetTime(object instance, object value)
        {
            (instance as FrameAnimationFrame).Time = (float)value;
        }
    
        private object GetFrameTime(object instance)
        {
            return (instance as FrameAnimationFrame).FrameTime;
        }
    
        private void SetFrameTime(object instance, object value)
        {
            (instance as FrameAnimationFrame).FrameTime = (float)value;
        }
    
        private object GetInterpolator(object instance)
        {
            return (instance as FrameAnimationFrame).Interpolator;
        }
    
        private void SetInterpolator(object instance, object value)
        {
            (instance as FrameAnimationFrame).Interpolator = (AnimationInterpolator)value;
        }
    
        private object GetCloseIn(object instance)
        {
            return (instance as FrameAnimationFrame).CloseIn;
        }
    
        /// <summary>
        /// CloseIn takes an Event or null. Null passes the reference cast and clears the property.
        /// </summary>
        private void SetCloseIn(object instance, object value)
        {
            (instance as FrameAnimationFrame).CloseIn = (Event)value;
        }
    
        private object GetSound(object instance)
        {
            return (instance as FrameAnimationFrame).Sound;
        }
    
        /// <summary>
        /// Sound takes a ResourceSoundEffect or null. An object that is not a ResourceSoundEffect
        /// throws InvalidCastException.
        /// </summary>
        private void SetSound(object instance, object value)
        {
            (instance as FrameAnimationFrame).Sound = (ResourceSoundEffect)value;
        }
    
    }
}
