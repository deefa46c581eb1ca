/*
 * Exposes the string members Idle and Swim of Platformer.Npc.FishAnimatorOptions through getter
 * and setter delegates registered by name. Code that holds only an object and a member name can
 * then read or write them without runtime reflection.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerNpcFishAnimatorOptions : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerNpcFishAnimatorOptions()
        {
            this.AddAccessor("Idle", GetIdle, SetIdle);
            this.AddAccessor("Swim", GetSwim, SetSwim);
        }
        
        /// <summary>
        /// The as-cast is followed by an explicit cast to the same type. If the instance has any
        /// other type, the as-cast yields null and reading Idle throws NullReferenceException.
        /// </summary>
        private object GetIdle(object instance)
        {
             return ((Platformer.Npc.FishAnimatorOptions)(instance as Platformer.Npc.FishAnimatorOptions)).Idle;
        }
		/// <summary>
		/// Null is stored as given. A value that is not a string throws InvalidCastException before
		/// Idle changes.
		/// </summary>
		private void SetIdle(object instance, object value)
        {
            ((Platformer.Npc.FishAnimatorOptions)(instance as Platformer.Npc.FishAnimatorOptions)).Idle = (string)value;
        }
	
        private object GetSwim(object instance)
        {
             return ((Platformer.Npc.FishAnimatorOptions)(instance as Platformer.Npc.FishAnimatorOptions)).Swim;
        }
		private void SetSwim(object instance, object value)
        {
            ((Platformer.Npc.FishAnimatorOptions)(instance as Platformer.Npc.FishAnimatorOptions)).Swim = (string)value;
        }
    }
}
