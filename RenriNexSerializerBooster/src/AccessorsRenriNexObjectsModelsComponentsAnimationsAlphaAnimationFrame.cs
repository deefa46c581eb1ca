/*
 * Maps the five keys of an AlphaAnimationFrame (Time, FrameTime, Interpolator, CloseIn and Sound)
 * to private getters and setters, registered with the ReflectionAccessors base in the constructor.
 * Every method converts the untyped instance with `as`. Passing null or anything other than an
 * AlphaAnimationFrame therefore throws NullReferenceException at the member access, not a cast
 * error.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticReflection;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Components;
    using RenriNex.Objects.Models.Components.Animations;
    using RenriNex.Objects.Models.Components.ParticlesModifiers;
    using RenriNex.Objects.Models.Components.Physics;
    using RenriNex.Objects.Models.Events;
    using RenriNex.Objects.Models.Resources;

    /// <summary>
    ///     Optimized serializer accessor for <see cref="AlphaAnimationFrame" />.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsComponentsAnimationsAlphaAnimationFrame : ReflectionAccessors
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="AccessorsRenriNexObjectsModelsComponentsAnimationsAlphaAnimationFrame" /> class.
        /// </summary>
        public AccessorsRenriNexObjectsModelsComponentsAnimationsAlphaAnimationFrame()
        {
            this.AddAccessor("Time", this.GetTime, this.SetTime);
            this.AddAccessor("FrameTime", this.GetFrameTime, this.SetFrameTime);
            this.AddAccessor("Interpolator", this.GetInterpolator, this.SetInterpolator);
            this.AddAccessor("CloseIn", this.GetCloseIn, this.SetCloseIn);
            this.AddAccessor("Sound", this.GetSound, this.SetSound);
        }

        /// <summary>
        /// Returns Time boxed as a float. The boxed value is exactly what SetTime unboxes, so a
        /// value read here can be written back unchanged.
        /// </summary>
        private object GetTime(object instance)
        {
            return (instance as AlphaAnimationFrame).Time;
        }

        /// <summary>
        /// Unboxing with (float) needs a boxed float exactly. A boxed double such as 0.5 or an int
        /// such as 1 throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        private void SetTime(object instance, object value)
        {
            (instance as AlphaAnimationFrame).Time = (float)value;
        }

        private object GetFrameTime(object instance)
        {
            return (instance as AlphaAnimationFrame).FrameTime;
        }

        private void SetFrameTime(object instance, object value)
        {
            (instance as AlphaAnimationFrame).FrameTime = (float)value;
        }

        private object GetInterpolator(object instance)
        {
            return (instance as AlphaAnimationFrame).Interpolator;
        }

        private void SetInterpolator(object instance, object value)
        {
            (instance as AlphaAnimationFrame).Interpolator = (AnimationInterpolator)value;
        }

        private object GetCloseIn(object instance)
        {
            return (instance as AlphaAnimationFrame).CloseIn;
        }

        /// <summary>
        /// The (Event) reference cast lets null through to the CloseIn setter and accepts
        /// subclasses of Event. An unrelated type throws InvalidCastException.
        /// </summary>
        private void SetCloseIn(object instance, object value)
        {
            (instance as AlphaAnimationFrame).CloseIn = (Event)value;
        }

        private object GetSound(object instance)
        {
            return (instance as AlphaAnimationFrame).Sound;
        }

        /// <summary>
        /// Like CloseIn, a null value reaches the Sound setter unchanged, while a
        /// non-ResourceSoundEffect throws.
        /// </summary>
        private void SetSound(object instance, object value)
        {
            (instance as AlphaAnimationFrame).Sound = (ResourceSoundEffect)value;
        }
    }
}
