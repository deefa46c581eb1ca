/*
 * Binds the six ObjectTransform properties to string keys through getter and setter delegates, so
 * code holding only an object and a property name can read or write a transform through the
 * ReflectionAccessors base. The constructor does all the registering. Getters return each property
 * as object, and setters cast the incoming object to the property's declared type.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;


namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsObjectTransform : ReflectionAccessors
    {
        #region Constructors
        /// <summary>
        /// One AddAccessor call per property binds a key to the getter that reads that property and
        /// the setter that writes it.
        /// </summary>
        public AccessorsRenriNexObjectsModelsObjectTransform() {
            AddAccessor("Position", GetPosition, SetPosition);
            AddAccessor("Scale", GetScale, SetScale);
            AddAccessor("Pivot", GetPivot, SetPivot);
            AddAccessor("Rotation", GetRotation, SetRotation);
            AddAccessor("RotationY", GetRotationY, SetRotationY);
            AddAccessor("RotationX", GetRotationX, SetRotationX);
        }
        #endregion
    

        #region Accessors
        /// <summary>
        /// If the instance is not an ObjectTransform, the as cast gives null and the property
        /// access throws NullReferenceException.
        /// </summary>
        private object GetPosition(object instance) => (instance as ObjectTransform).Position;
        private void SetPosition(object instance, object value) => (instance as ObjectTransform).Position = (Vector) value;
        private object GetScale(object instance) => (instance as ObjectTransform).Scale;
        private void SetScale(object instance, object value) => (instance as ObjectTransform).Scale = (Vector) value;
        private object GetPivot(object instance) => (instance as ObjectTransform).Pivot;
        private void SetPivot(object instance, object value) => (instance as ObjectTransform).Pivot = (Vector) value;
        private object GetRotation(object instance) => (instance as ObjectTransform).Rotation;
        /// <summary>
        /// The value must be a boxed Single. A boxed int 90 or double 90.0 throws
        /// InvalidCastException, since unboxing never converts numbers. The same rule holds for
        /// RotationY and RotationX.
        /// </summary>
        private void SetRotation(object instance, object value) => (instance as ObjectTransform).Rotation = (Single) value;
        private object GetRotationY(object instance) => (instance as ObjectTransform).RotationY;
        private void SetRotationY(object instance, object value) => (instance as ObjectTransform).RotationY = (Single) value;
        private object GetRotationX(object instance) => (instance as ObjectTransform).RotationX;
        private void SetRotationX(object instance, object value) => (instance as ObjectTransform).RotationX = (Single) value;
        #endregion
    }
}
