/*
 * Gives a serializer read and write access, by property name, to the seven properties of
 * TransformAnimationFrame. The constructor registers each key with a getter and a setter. Getters
 * cast the instance with as and return the property as object, and setters cast value to the
 * property's declared type before assigning it.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Components.Animations;

namespace RenriNex.SerializerBooster {
    public class AccessorsRenriNexObjectsModelsComponentsAnimationsTransformAnimationFrame : ReflectionAccessors {
        public AccessorsRenriNexObjectsModelsComponentsAnimationsTransformAnimationFrame() {
            AddAccessor("Time", GetTime, SetTime);
            AddAccessor("Transform", GetTransform, SetTransform);
            AddAccessor("Color", GetColor, SetColor);
            AddAccessor("FrameTime", GetFrameTime, SetFrameTime);
            AddAccessor("Interpolator", GetInterpolator, SetInterpolator);
            AddAccessor("CloseIn", GetCloseIn, SetCloseIn);
            AddAccessor("Sound", GetSound, SetSound);
        }
        /// <summary>
        /// An instance that is null or not a TransformAnimationFrame makes as yield null. Each
        /// getter and setter then throws NullReferenceException.
        /// </summary>
        private object GetTime(object instance) {
            return (instance as TransformAnimationFrame).Time;
        }
        /// <summary>
        /// Time and FrameTime both unbox a float. A boxed double 0.5 throws InvalidCastException
        /// where 0.5f succeeds, and a null value throws NullReferenceException.
        /// </summary>
        private void SetTime(object instance, object value) {
            (instance as TransformAnimationFrame).Time = (float)value;
        }
        private object GetTransform(object instance) {
            return (instance as TransformAnimationFrame).Transform;
        }
        private void SetTransform(object instance, object value) {
            (instance as TransformAnimationFrame).Transform = (RenriNex.Objects.Models.ObjectTransform)value;
        }
        private object GetColor(object instance) {
            return (instance as TransformAnimationFrame).Color;
        }
        private void SetColor(object instance, object value) {
            (instance as TransformAnimationFrame).Color = (RenriNex.Mathematics.Color)value;
        }
        private object GetFrameTime(object instance) {
            return (instance as TransformAnimationFrame).FrameTime;
        }
        private void SetFrameTime(object instance, object value) {
            (instance as TransformAnimationFrame).FrameTime = (float)value;
        }
        private object GetInterpolator(object instance) {
            return (instance as TransformAnimationFrame).Interpolator;
        }
        /// <summary>
        /// In these typed setters, a value of an unrelated type throws InvalidCastException, and
        /// the property keeps its old value.
        /// </summary>
        private void SetInterpolator(object instance, object value) {
            (instance as TransformAnimationFrame).Interpolator = (AnimationInterpolator)value;
        }
        private object GetCloseIn(object instance) {
            return (instance as TransformAnimationFrame).CloseIn;
        }
        private void SetCloseIn(object instance, object value) {
            (instance as TransformAnimationFrame).CloseIn = (RenriNex.Objects.Models.Events.Event)value;
        }
        private object GetSound(object instance) {
            return (instance as TransformAnimationFrame).Sound;
        }
        private void SetSound(object instance, object value) {
            (instance as TransformAnimationFrame).Sound = (RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
        }
    }
}
