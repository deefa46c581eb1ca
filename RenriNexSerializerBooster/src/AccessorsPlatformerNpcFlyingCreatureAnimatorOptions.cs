/*
 * Maps the names Idle and FlyAway to getter and setter delegates over
 * Platformer.Npc.FlyingCreatureAnimatorOptions. Both members carry string values passed as object.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerNpcFlyingCreatureAnimatorOptions : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerNpcFlyingCreatureAnimatorOptions()
        {
            this.AddAccessor("Idle", GetIdle, SetIdle);
            this.AddAccessor("FlyAway", GetFlyAway, SetFlyAway);
        }
        
        /// <summary>
        /// An instance of another type makes the as-cast null, and reading Idle then throws
        /// NullReferenceException.
        /// </summary>
        private object GetIdle(object instance)
        {
             return ((Platformer.Npc.FlyingCreatureAnimatorOptions)(instance as Platformer.Npc.FlyingCreatureAnimatorOptions)).Idle;
        }
		private void SetIdle(object instance, object value)
        {
            ((Platformer.Npc.FlyingCreatureAnimatorOptions)(instance as Platformer.Npc.FlyingCreatureAnimatorOptions)).Idle = (string)value;
        }
	
        private object GetFlyAway(object instance)
        {
             return ((Platformer.Npc.FlyingCreatureAnimatorOptions)(instance as Platformer.Npc.FlyingCreatureAnimatorOptions)).FlyAway;
        }
		/// <summary>
		/// Null is allowed and stores null into FlyAway, because a reference cast of null succeeds.
		/// Only a value that is not a string throws.
		/// </summary>
		private void SetFlyAway(object instance, object value)
        {
            ((Platformer.Npc.FlyingCreatureAnimatorOptions)(instance as Platformer.Npc.FlyingCreatureAnimatorOptions)).FlyAway = (string)value;
        }
    }
}
