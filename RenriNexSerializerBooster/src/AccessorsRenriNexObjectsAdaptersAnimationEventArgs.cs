/*
 * Exposes the EventName property of AnimationEventArgs by name through one getter and setter pair
 * that take the target as object.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsAdaptersAnimationEventArgs : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsAdaptersAnimationEventArgs()
        {
            AddAccessor("EventName", GetEventName, SetEventName);
        }

        private object GetEventName(object instance)
        {
            // An instance of another type makes as return null, so the read throws
            // NullReferenceException.
            return (instance as RenriNex.Objects.Adapters.AnimationEventArgs).EventName;
        }
        
        private void SetEventName(object instance, object value)
        {
            (instance as RenriNex.Objects.Adapters.AnimationEventArgs).EventName = (string)value;
        }
    }
}
