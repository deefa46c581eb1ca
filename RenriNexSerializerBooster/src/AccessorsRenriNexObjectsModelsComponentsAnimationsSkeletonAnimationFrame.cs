/*
 * Gives name-keyed getter and setter delegates for the six properties of a SkeletonAnimationFrame,
 * registered with the ReflectionAccessors base in the constructor. Each getter casts the incoming
 * Object with as and reads one property, boxing Single values, and each setter casts the value to
 * the declared type and assigns it. The instance must be a SkeletonAnimationFrame and each value
 * must carry the exact declared type.
 */
using RenriNex.Engine.StaticReflection;
using RenriNexObjectsModelsComponentsAnimationsBasicAnimationFrame = RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame;
using RenriNexObjectsModelsComponentsAnimationsSkeletonAnimationFrame = RenriNex.Objects.Models.Components.Animations.SkeletonAnimationFrame;
using RenriNexObjectsModelsComponentsAnimationsAnimationInterpolator = RenriNex.Objects.Models.Components.Animations.AnimationInterpolator;
using RenriNexObjectsModelsEventsEvent = RenriNex.Objects.Models.Events.Event;
using RenriNexObjectsModelsResourcesResourceSoundEffect = RenriNex.Objects.Models.Resources.ResourceSoundEffect;
using System;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsComponentsAnimationsSkeletonAnimationFrame : ReflectionAccessors
    {
        /// <summary>
        /// Time and FrameTime are separate keys for two Single properties, so a caller must pick
        /// the right name; the compiler checks the method names but not these strings.
        /// </summary>
        public AccessorsRenriNexObjectsModelsComponentsAnimationsSkeletonAnimationFrame()
        {
            base.AddAccessor( "Time", ( Func<Object, Object> )this.GetTime, ( Action<Object, Object> )this.SetTime );
            base.AddAccessor( "Name", ( Func<Object, Object> )this.GetName, ( Action<Object, Object> )this.SetName );
            base.AddAccessor( "FrameTime", ( Func<Object, Object> )this.GetFrameTime, ( Action<Object, Object> )this.SetFrameTime );
            base.AddAccessor( "Interpolator", ( Func<Object, Object> )this.GetInterpolator, ( Action<Object, Object> )this.SetInterpolator );
            base.AddAccessor( "CloseIn", ( Func<Object, Object> )this.GetCloseIn, ( Action<Object, Object> )this.SetCloseIn );
            base.AddAccessor( "Sound", ( Func<Object, Object> )this.GetSound, ( Action<Object, Object> )this.SetSound );
        }

        private Object GetTime( Object instance )
        {
            // A null or non-frame instance makes the as-cast return null, so the read throws
            // NullReferenceException.
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimationFrame ).Time;
        }

        /// <summary>
        /// Unboxing to Single rejects a boxed double or int: passing a boxed 2 (int) throws
        /// InvalidCastException, while 2f is assigned.
        /// </summary>
        private void SetTime( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimationFrame ).Time = ( System.Single )value;
        }

        private Object GetName( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimationFrame ).Name;
        }

        private void SetName( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimationFrame ).Name = ( System.String )value;
        }

        private Object GetFrameTime( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimationFrame ).FrameTime;
        }

        /// <summary>
        /// FrameTime follows the same Single rule as Time, so a boxed double throws
        /// InvalidCastException.
        /// </summary>
        private void SetFrameTime( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimationFrame ).FrameTime = ( System.Single )value;
        }

        private Object GetInterpolator( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimationFrame ).Interpolator;
        }

        private void SetInterpolator( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimationFrame ).Interpolator = ( RenriNexObjectsModelsComponentsAnimationsAnimationInterpolator )value;
        }

        private Object GetCloseIn( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimationFrame ).CloseIn;
        }

        /// <summary>
        /// CloseIn takes an Event value; a value of another type throws InvalidCastException at the
        /// cast.
        /// </summary>
        private void SetCloseIn( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimationFrame ).CloseIn = ( RenriNexObjectsModelsEventsEvent )value;
        }

        private Object GetSound( Object instance )
        {
            return ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimationFrame ).Sound;
        }

        /// <summary>
        /// Sound takes a ResourceSoundEffect, and the cast fails for any other type before the
        /// property is touched.
        /// </summary>
        private void SetSound( Object instance, Object value )
        {
            ( instance as RenriNexObjectsModelsComponentsAnimationsSkeletonAnimationFrame ).Sound = ( RenriNexObjectsModelsResourcesResourceSoundEffect )value;
        }
    }
}
