/*
 * Binds the Position, Velocity, Time and Len properties of PlayerPositionData to string keys
 * through getter and setter delegates registered in the constructor. Getters hand each property
 * back as object, and setters cast the incoming object to the property's declared type before
 * assigning it.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;


namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsPlayerPositionData : ReflectionAccessors
    {
        #region Constructors
        public AccessorsRenriNexObjectsModelsPlayerPositionData() {
            AddAccessor("Position", GetPosition, SetPosition);
            AddAccessor("Velocity", GetVelocity, SetVelocity);
            AddAccessor("Time", GetTime, SetTime);
            AddAccessor("Len", GetLen, SetLen);
        }
        #endregion
    

        #region Accessors
        /// <summary>
        /// Passing an instance of any other type makes the as cast return null, so the property
        /// access throws NullReferenceException.
        /// </summary>
        private object GetPosition(object instance) => (instance as PlayerPositionData).Position;
        private void SetPosition(object instance, object value) => (instance as PlayerPositionData).Position = (Vector) value;
        private object GetVelocity(object instance) => (instance as PlayerPositionData).Velocity;
        private void SetVelocity(object instance, object value) => (instance as PlayerPositionData).Velocity = (Vector) value;
        private object GetTime(object instance) => (instance as PlayerPositionData).Time;
        /// <summary>
        /// Time and Len take only a boxed Single. Null throws NullReferenceException, and a boxed
        /// double or int, such as 2, throws InvalidCastException.
        /// </summary>
        private void SetTime(object instance, object value) => (instance as PlayerPositionData).Time = (Single) value;
        private object GetLen(object instance) => (instance as PlayerPositionData).Len;
        private void SetLen(object instance, object value) => (instance as PlayerPositionData).Len = (Single) value;
        #endregion
    }
}
