/*
 * Pairs the FlyingCreatureShared members InternalOptions and ReverseDirection with named getter
 * and setter delegates.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerNpcFlyingCreatureShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerNpcFlyingCreatureShared()
        {
            this.AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
            this.AddAccessor("ReverseDirection", GetReverseDirection, SetReverseDirection);
        }
        
        /// <summary>
        /// This accessor uses a direct cast rather than an as-cast. A wrong instance type therefore
        /// throws InvalidCastException instead of NullReferenceException, and a null instance still
        /// throws NullReferenceException.
        /// </summary>
        private object GetInternalOptions(object instance)
        {
             return ((Platformer.Npc.FlyingCreatureShared)((Platformer.Npc.FlyingCreatureShared)instance)).InternalOptions;
        }
		private void SetInternalOptions(object instance, object value)
        {
            ((Platformer.Npc.FlyingCreatureShared)((Platformer.Npc.FlyingCreatureShared)instance)).InternalOptions = (Platformer.Npc.FlyingCreatureInternal)value;
        }
	
        private object GetReverseDirection(object instance)
        {
             return ((Platformer.Npc.FlyingCreatureShared)(instance as Platformer.Npc.FlyingCreatureShared)).ReverseDirection;
        }
		/// <summary>
		/// Setting null fails here. Bool is a value type, and unboxing null throws
		/// NullReferenceException.
		/// </summary>
		private void SetReverseDirection(object instance, object value)
        {
            ((Platformer.Npc.FlyingCreatureShared)(instance as Platformer.Npc.FlyingCreatureShared)).ReverseDirection = (bool)value;
        }
    }
}
