/*
 * Makes the six string members of Platformer.Traps.HiveAnimator readable and writable by name
 * through object-typed delegates. Each getter narrows the instance with an as-cast and returns the
 * string. Each setter casts the value to string and assigns it.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerTrapsHiveAnimator : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerTrapsHiveAnimator()
        {
            // ToIdle, Idle, ToDamage and Damage repeat the first four names in the trap animator
            // accessors. Explosion and ReceiveDamage are the two entries found only here.
            this.AddAccessor("ToIdle", GetToIdle, SetToIdle);
            this.AddAccessor("Idle", GetIdle, SetIdle);
            this.AddAccessor("ToDamage", GetToDamage, SetToDamage);
            this.AddAccessor("Damage", GetDamage, SetDamage);
            this.AddAccessor("Explosion", GetExplosion, SetExplosion);
            this.AddAccessor("ReceiveDamage", GetReceiveDamage, SetReceiveDamage);
        }
        
        /// <summary>
        /// A wrong instance type makes the as-cast null. Reading ToIdle then throws
        /// NullReferenceException rather than returning null.
        /// </summary>
        private object GetToIdle(object instance)
        {
             return ((Platformer.Traps.HiveAnimator)(instance as Platformer.Traps.HiveAnimator)).ToIdle;
        }
		private void SetToIdle(object instance, object value)
        {
            ((Platformer.Traps.HiveAnimator)(instance as Platformer.Traps.HiveAnimator)).ToIdle = (string)value;
        }
	
        private object GetIdle(object instance)
        {
             return ((Platformer.Traps.HiveAnimator)(instance as Platformer.Traps.HiveAnimator)).Idle;
        }
		/// <summary>
		/// Storing null is allowed because string is a reference type. Only values that are not
		/// strings throw InvalidCastException.
		/// </summary>
		private void SetIdle(object instance, object value)
        {
            ((Platformer.Traps.HiveAnimator)(instance as Platformer.Traps.HiveAnimator)).Idle = (string)value;
        }
	
        private object GetToDamage(object instance)
        {
             return ((Platformer.Traps.HiveAnimator)(instance as Platformer.Traps.HiveAnimator)).ToDamage;
        }
		private void SetToDamage(object instance, object value)
        {
            ((Platformer.Traps.HiveAnimator)(instance as Platformer.Traps.HiveAnimator)).ToDamage = (string)value;
        }
	
        /// <summary>
        /// Damage here is an animation string, unlike the float Damage registered by the trap
        /// internal accessors.
        /// </summary>
        private object GetDamage(object instance)
        {
             return ((Platformer.Traps.HiveAnimator)(instance as Platformer.Traps.HiveAnimator)).Damage;
        }
		private void SetDamage(object instance, object value)
        {
            ((Platformer.Traps.HiveAnimator)(instance as Platformer.Traps.HiveAnimator)).Damage = (string)value;
        }
	
        /// <summary>
        /// Explosion is a plain string like the others; nothing here checks it against the other
        /// animation names.
        /// </summary>
        private object GetExplosion(object instance)
        {
             return ((Platformer.Traps.HiveAnimator)(instance as Platformer.Traps.HiveAnimator)).Explosion;
        }
		private void SetExplosion(object instance, object value)
        {
            ((Platformer.Traps.HiveAnimator)(instance as Platformer.Traps.HiveAnimator)).Explosion = (string)value;
        }
	
        private object GetReceiveDamage(object instance)
        {
             return ((Platformer.Traps.HiveAnimator)(instance as Platformer.Traps.HiveAnimator)).ReceiveDamage;
        }
		/// <summary>
		/// ReceiveDamage is assigned directly, and any string passed in is stored unchanged.
		/// </summary>
		private void SetReceiveDamage(object instance, object value)
        {
            ((Platformer.Traps.HiveAnimator)(instance as Platformer.Traps.HiveAnimator)).ReceiveDamage = (string)value;
        }
    }
}
