/*
 * Registers name-keyed accessors for FishInternal's Animator and Velocity members. Each pair
 * converts between object and the member's own declared type.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerNpcFishInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerNpcFishInternal()
        {
            this.AddAccessor("Animator", GetAnimator, SetAnimator);
            this.AddAccessor("Velocity", GetVelocity, SetVelocity);
        }
        
        /// <summary>
        /// A mismatched instance becomes null through the as-cast, so the read throws
        /// NullReferenceException.
        /// </summary>
        private object GetAnimator(object instance)
        {
             return ((Platformer.Npc.FishInternal)(instance as Platformer.Npc.FishInternal)).Animator;
        }
		private void SetAnimator(object instance, object value)
        {
            ((Platformer.Npc.FishInternal)(instance as Platformer.Npc.FishInternal)).Animator = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
	
        private object GetVelocity(object instance)
        {
             return ((Platformer.Npc.FishInternal)(instance as Platformer.Npc.FishInternal)).Velocity;
        }
		/// <summary>
		/// Unboxing needs an exact float. A boxed 1.5f works, a boxed double 1.5 or int 2 throws
		/// InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetVelocity(object instance, object value)
        {
            ((Platformer.Npc.FishInternal)(instance as Platformer.Npc.FishInternal)).Velocity = (float)value;
        }
    }
}
