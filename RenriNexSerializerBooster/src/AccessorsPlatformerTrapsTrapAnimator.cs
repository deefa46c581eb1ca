/*
 * Gives the five string members of Platformer.Traps.TrapAnimator name-keyed getter and setter
 * delegates over object. It follows the hive animator pattern without the Explosion and
 * ReceiveDamage entries.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerTrapsTrapAnimator : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerTrapsTrapAnimator()
        {
            this.AddAccessor("ToIdle", GetToIdle, SetToIdle);
            this.AddAccessor("Idle", GetIdle, SetIdle);
            this.AddAccessor("ToDamage", GetToDamage, SetToDamage);
            this.AddAccessor("Damage", GetDamage, SetDamage);
            // IdleDisabled is the one name here that the hive animator accessors do not register.
            this.AddAccessor("IdleDisabled", GetIdleDisabled, SetIdleDisabled);
        }
        
        /// <summary>
        /// The as-cast is followed by an explicit cast to the same type. A mismatched instance
        /// fails only when ToIdle is read, with NullReferenceException.
        /// </summary>
        private object GetToIdle(object instance)
        {
             return ((Platformer.Traps.TrapAnimator)(instance as Platformer.Traps.TrapAnimator)).ToIdle;
        }
		private void SetToIdle(object instance, object value)
        {
            ((Platformer.Traps.TrapAnimator)(instance as Platformer.Traps.TrapAnimator)).ToIdle = (string)value;
        }
	
        private object GetIdle(object instance)
        {
             return ((Platformer.Traps.TrapAnimator)(instance as Platformer.Traps.TrapAnimator)).Idle;
        }
		private void SetIdle(object instance, object value)
        {
            ((Platformer.Traps.TrapAnimator)(instance as Platformer.Traps.TrapAnimator)).Idle = (string)value;
        }
	
        private object GetToDamage(object instance)
        {
             return ((Platformer.Traps.TrapAnimator)(instance as Platformer.Traps.TrapAnimator)).ToDamage;
        }
		private void SetToDamage(object instance, object value)
        {
            ((Platformer.Traps.TrapAnimator)(instance as Platformer.Traps.TrapAnimator)).ToDamage = (string)value;
        }
	
        /// <summary>
        /// This Damage is a string, not the float Damage member of TrapInternal.
        /// </summary>
        private object GetDamage(object instance)
        {
             return ((Platformer.Traps.TrapAnimator)(instance as Platformer.Traps.TrapAnimator)).Damage;
        }
		private void SetDamage(object instance, object value)
        {
            ((Platformer.Traps.TrapAnimator)(instance as Platformer.Traps.TrapAnimator)).Damage = (string)value;
        }
	
        private object GetIdleDisabled(object instance)
        {
             return ((Platformer.Traps.TrapAnimator)(instance as Platformer.Traps.TrapAnimator)).IdleDisabled;
        }
		/// <summary>
		/// Any string, including null, is assigned. A boxed value that is not a string throws
		/// InvalidCastException before IdleDisabled changes.
		/// </summary>
		private void SetIdleDisabled(object instance, object value)
        {
            ((Platformer.Traps.TrapAnimator)(instance as Platformer.Traps.TrapAnimator)).IdleDisabled = (string)value;
        }
    }
}
