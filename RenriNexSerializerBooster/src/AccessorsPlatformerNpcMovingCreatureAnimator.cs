/*
 * Gives the Idle and Move strings of Platformer.Npc.MovingCreatureAnimator name-keyed getters and
 * setters that work on plain object references.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerNpcMovingCreatureAnimator : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerNpcMovingCreatureAnimator()
        {
            this.AddAccessor("Idle", GetIdle, SetIdle);
            this.AddAccessor("Move", GetMove, SetMove);
        }
        
        /// <summary>
        /// A mismatched instance yields null from the as-cast, so reading Idle throws
        /// NullReferenceException.
        /// </summary>
        private object GetIdle(object instance)
        {
             return ((Platformer.Npc.MovingCreatureAnimator)(instance as Platformer.Npc.MovingCreatureAnimator)).Idle;
        }
		private void SetIdle(object instance, object value)
        {
            ((Platformer.Npc.MovingCreatureAnimator)(instance as Platformer.Npc.MovingCreatureAnimator)).Idle = (string)value;
        }
	
        private object GetMove(object instance)
        {
             return ((Platformer.Npc.MovingCreatureAnimator)(instance as Platformer.Npc.MovingCreatureAnimator)).Move;
        }
		/// <summary>
		/// The as-cast result already has the target type, so the outer cast changes nothing. A
		/// wrong instance fails only at the assignment, with NullReferenceException.
		/// </summary>
		private void SetMove(object instance, object value)
        {
            ((Platformer.Npc.MovingCreatureAnimator)(instance as Platformer.Npc.MovingCreatureAnimator)).Move = (string)value;
        }
    }
}
