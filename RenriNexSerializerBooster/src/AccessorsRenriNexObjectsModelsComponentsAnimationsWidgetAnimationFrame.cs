/*
 * Gives the serializer named getter and setter delegates for the five properties of
 * WidgetAnimationFrame, using the same pattern as the other accessor classes. Each delegate
 * as-casts the object argument to the frame type and reads or writes one property. Single values
 * are boxed on the way out and unboxed on the way in.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticReflection;
    /// <summary>
    /// Optimized accessors for <see cref="RenriNex.Objects.Models.Components.Animations.WidgetAnimationFrame"/> class
    /// </summary>
    public class AccessorsRenriNexObjectsModelsComponentsAnimationsWidgetAnimationFrame : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsComponentsAnimationsWidgetAnimationFrame()
        {
            this.AddAccessor("Time", GetTime, SetTime);
            this.AddAccessor("FrameTime", GetFrameTime, SetFrameTime);
            this.AddAccessor("Interpolator", GetInterpolator, SetInterpolator);
            this.AddAccessor("CloseIn", GetCloseIn, SetCloseIn);
            this.AddAccessor("Sound", GetSound, SetSound);
        }
        private object GetTime(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.WidgetAnimationFrame).Time;
        }
        /// <summary>
        /// Time and FrameTime are both Single, so each setter needs a boxed float; a boxed double
        /// such as 0.5 throws InvalidCastException.
        /// </summary>
        private void SetTime(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.WidgetAnimationFrame).Time = (System.Single)value;
        }
        private object GetFrameTime(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.WidgetAnimationFrame).FrameTime;
        }
        private void SetFrameTime(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.WidgetAnimationFrame).FrameTime = (System.Single)value;
        }
        private object GetInterpolator(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.WidgetAnimationFrame).Interpolator;
        }
        /// <summary>
        /// The cast uses the declared AnimationInterpolator type, so a value built as an unrelated
        /// type throws InvalidCastException before the frame changes.
        /// </summary>
        private void SetInterpolator(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.WidgetAnimationFrame).Interpolator = (RenriNex.Objects.Models.Components.Animations.AnimationInterpolator)value;
        }
        private object GetCloseIn(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.WidgetAnimationFrame).CloseIn;
        }
        private void SetCloseIn(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.WidgetAnimationFrame).CloseIn = (RenriNex.Objects.Models.Events.Event)value;
        }
        private object GetSound(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.WidgetAnimationFrame).Sound;
        }
        /// <summary>
        /// CloseIn takes an Event and Sound takes a ResourceSoundEffect. In either setter the cast
        /// runs before the assignment, so a failed cast leaves the frame unchanged.
        /// </summary>
        private void SetSound(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.WidgetAnimationFrame).Sound = (RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
        }
    }
}
