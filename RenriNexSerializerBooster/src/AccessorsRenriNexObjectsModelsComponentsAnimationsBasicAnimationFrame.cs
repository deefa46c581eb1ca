/*
 * Registers get/set delegates for the five keys of a BasicAnimationFrame: Time, FrameTime,
 * Interpolator, CloseIn and Sound. These are the same keys and value types as the
 * AlphaAnimationFrame and SpriteFrameMeshAnimationFrame tables. Each method narrows its object
 * argument with `as`, so a null instance or a wrong instance type fails with
 * NullReferenceException when the property is touched.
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
    ///     Optimized serializer accessor for <see cref="BasicAnimationFrame" />.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsComponentsAnimationsBasicAnimationFrame : ReflectionAccessors
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="AccessorsRenriNexObjectsModelsComponentsAnimationsBasicAnimationFrame" /> class.
        /// </summary>
        public AccessorsRenriNexObjectsModelsComponentsAnimationsBasicAnimationFrame()
        {
            this.AddAccessor("Time", this.GetTime, this.SetTime);
            this.AddAccessor("FrameTime", this.GetFrameTime, this.SetFrameTime);
            this.AddAccessor("Interpolator", this.GetInterpolator, this.SetInterpolator);
            this.AddAccessor("CloseIn", this.GetCloseIn, this.SetCloseIn);
            this.AddAccessor("Sound", this.GetSound, this.SetSound);
        }

        /// <summary>
        /// Value-type properties come back boxed; here Time is returned as a boxed float.
        /// </summary>
        private object GetTime(object instance)
        {
            return (instance as BasicAnimationFrame).Time;
        }

        /// <summary>
        /// The (float) unbox accepts only a boxed float. For example, 2f works, but 2.0 (double) or
        /// 2 (int) throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        private void SetTime(object instance, object value)
        {
            (instance as BasicAnimationFrame).Time = (float)value;
        }

        private object GetFrameTime(object instance)
        {
            return (instance as BasicAnimationFrame).FrameTime;
        }

        private void SetFrameTime(object instance, object value)
        {
            (instance as BasicAnimationFrame).FrameTime = (float)value;
        }

        private object GetInterpolator(object instance)
        {
            return (instance as BasicAnimationFrame).Interpolator;
        }

        /// <summary>
        /// The (AnimationInterpolator) cast applies the same unboxing or reference rules as the
        /// property's declared type. The value must already be of that type, because no conversion
        /// is attempted.
        /// </summary>
        private void SetInterpolator(object instance, object value)
        {
            (instance as BasicAnimationFrame).Interpolator = (AnimationInterpolator)value;
        }

        private object GetCloseIn(object instance)
        {
            return (instance as BasicAnimationFrame).CloseIn;
        }

        /// <summary>
        /// A null value passes the (Event) cast and is handed to the CloseIn setter. An object of
        /// another type throws InvalidCastException.
        /// </summary>
        private void SetCloseIn(object instance, object value)
        {
            (instance as BasicAnimationFrame).CloseIn = (Event)value;
        }

        private object GetSound(object instance)
        {
            return (instance as BasicAnimationFrame).Sound;
        }

        private void SetSound(object instance, object value)
        {
            (instance as BasicAnimationFrame).Sound = (ResourceSoundEffect)value;
        }
    }
}
