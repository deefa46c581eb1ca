/*
 * Registers get/set delegates for a SpriteFrameMeshAnimationFrame under the five keys Time,
 * FrameTime, Interpolator, CloseIn and Sound, each mapped to a private method pair. Every method
 * uses `as` on its untyped instance argument. A null instance, or one of another type, therefore
 * reaches the property access as null and throws NullReferenceException. Setters cast the boxed
 * value straight to the property type without conversion.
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
    ///     Optimized serializer accessor for <see cref="SpriteFrameMeshAnimationFrame" />.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsComponentsAnimationsSpriteFrameMeshAnimationFrame : ReflectionAccessors
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="AccessorsRenriNexObjectsModelsComponentsAnimationsSpriteFrameMeshAnimationFrame" /> class.
        /// </summary>
        public AccessorsRenriNexObjectsModelsComponentsAnimationsSpriteFrameMeshAnimationFrame()
        {
            this.AddAccessor("Time", this.GetTime, this.SetTime);
            this.AddAccessor("FrameTime", this.GetFrameTime, this.SetFrameTime);
            this.AddAccessor("Interpolator", this.GetInterpolator, this.SetInterpolator);
            this.AddAccessor("CloseIn", this.GetCloseIn, this.SetCloseIn);
            this.AddAccessor("Sound", this.GetSound, this.SetSound);
        }

        /// <summary>
        /// Time is returned as a boxed float, matching what SetTime requires.
        /// </summary>
        private object GetTime(object instance)
        {
            return (instance as SpriteFrameMeshAnimationFrame).Time;
        }

        /// <summary>
        /// The (float) unbox needs a boxed float exactly. A boxed double or int throws
        /// InvalidCastException, and a null value throws NullReferenceException.
        /// </summary>
        private void SetTime(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimationFrame).Time = (float)value;
        }

        private object GetFrameTime(object instance)
        {
            return (instance as SpriteFrameMeshAnimationFrame).FrameTime;
        }

        /// <summary>
        /// FrameTime follows the same rule as Time: pass 1.5f, not 1.5, or the unbox fails.
        /// </summary>
        private void SetFrameTime(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimationFrame).FrameTime = (float)value;
        }

        private object GetInterpolator(object instance)
        {
            return (instance as SpriteFrameMeshAnimationFrame).Interpolator;
        }

        private void SetInterpolator(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimationFrame).Interpolator = (AnimationInterpolator)value;
        }

        private object GetCloseIn(object instance)
        {
            return (instance as SpriteFrameMeshAnimationFrame).CloseIn;
        }

        /// <summary>
        /// A null value passes the (Event) cast to CloseIn, and derived Event types are accepted.
        /// Anything else throws InvalidCastException.
        /// </summary>
        private void SetCloseIn(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimationFrame).CloseIn = (Event)value;
        }

        private object GetSound(object instance)
        {
            return (instance as SpriteFrameMeshAnimationFrame).Sound;
        }

        /// <summary>
        /// The ResourceSoundEffect cast also forwards null and throws on an unrelated type.
        /// </summary>
        private void SetSound(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimationFrame).Sound = (ResourceSoundEffect)value;
        }
    }
}
