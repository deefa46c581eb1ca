/*
 * Exposes the string properties of Platformer.Enemies.Specialism.RangedAnimator to the
 * ReflectionAccessors base by name, so callers can read and write them through object-typed
 * delegates. The constructor pairs each property name with a getter and a setter. Every getter
 * casts the incoming instance with as and returns the property value as object. Every setter casts
 * the instance the same way and casts the value to string before assigning it. None of the methods
 * keeps state between calls; each delegate works only on the instance handed to it.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticReflection;

	public class AccessorsPlatformerEnemiesSpecialismRangedAnimator : ReflectionAccessors
	{
		/// <summary>
		/// Registers twenty-one accessors, one per property, and the string key in each call
		/// matches the name of the property its paired methods touch. The compiler checks the
		/// method references but not the keys, so renaming a property on RangedAnimator also means
		/// changing its key here by hand.
		/// </summary>
		public AccessorsPlatformerEnemiesSpecialismRangedAnimator()
		{
			AddAccessor("Idle", GetIdle, SetIdle);
			AddAccessor("AttackIdle", GetAttackIdle, SetAttackIdle);
			AddAccessor("LayIdle", GetLayIdle, SetLayIdle);
			AddAccessor("CapturedIdle", GetCapturedIdle, SetCapturedIdle);
			AddAccessor("Walk", GetWalk, SetWalk);
			AddAccessor("Run", GetRun, SetRun);
			AddAccessor("MeleeAttackCancel", GetMeleeAttackCancel, SetMeleeAttackCancel);
			AddAccessor("MeleeAttackFast", GetMeleeAttackFast, SetMeleeAttackFast);
			AddAccessor("MeleeAttackSlow", GetMeleeAttackSlow, SetMeleeAttackSlow);
			AddAccessor("RangedAttack0", GetRangedAttack0, SetRangedAttack0);
			AddAccessor("RangedAttack1", GetRangedAttack1, SetRangedAttack1);
			AddAccessor("GotDamage", GetGotDamage, SetGotDamage);
			AddAccessor("GotDamageBack", GetGotDamageBack, SetGotDamageBack);
			AddAccessor("GotDamageCaptured", GetGotDamageCaptured, SetGotDamageCaptured);
			AddAccessor("Falldown", GetFalldown, SetFalldown);
			AddAccessor("FlyDown", GetFlyDown, SetFlyDown);
			AddAccessor("HitWall", GetHitWall, SetHitWall);
			AddAccessor("Bonce", GetBonce, SetBonce);
			AddAccessor("BonceFalldown", GetBonceFalldown, SetBonceFalldown);
			AddAccessor("Standup", GetStandup, SetStandup);
			AddAccessor("Treat", GetTreat, SetTreat);
		}
		
		/// <summary>
		/// Because the cast uses as, an instance of any other type becomes null and the property
		/// read then throws NullReferenceException rather than InvalidCastException; a null
		/// instance fails the same way.
		/// </summary>
		private object GetIdle( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).Idle;
		}

		/// <summary>
		/// The (string)value cast accepts null, which is stored as is, but a non-string value such
		/// as a boxed int 5 throws InvalidCastException before the setter runs.
		/// </summary>
		private void SetIdle( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).Idle = (string)value;
		}
		/// <summary>
		/// Returns the string reference itself typed as object; a property holding null comes back
		/// as null, so callers must not assume a non-null result.
		/// </summary>
		private object GetAttackIdle( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).AttackIdle;
		}

		private void SetAttackIdle( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).AttackIdle = (string)value;
		}
		private object GetLayIdle( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).LayIdle;
		}

		private void SetLayIdle( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).LayIdle = (string)value;
		}
		private object GetCapturedIdle( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).CapturedIdle;
		}

		private void SetCapturedIdle( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).CapturedIdle = (string)value;
		}
		/// <summary>
		/// Walk and Run, like every property in this class, are strings, so the getter hands back a
		/// plain reference and no boxing or conversion happens on read.
		/// </summary>
		private object GetWalk( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).Walk;
		}

		private void SetWalk( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).Walk = (string)value;
		}
		private object GetRun( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).Run;
		}

		private void SetRun( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).Run = (string)value;
		}
		private object GetMeleeAttackCancel( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).MeleeAttackCancel;
		}

		private void SetMeleeAttackCancel( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).MeleeAttackCancel = (string)value;
		}
		private object GetMeleeAttackFast( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).MeleeAttackFast;
		}

		private void SetMeleeAttackFast( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).MeleeAttackFast = (string)value;
		}
		private object GetMeleeAttackSlow( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).MeleeAttackSlow;
		}

		private void SetMeleeAttackSlow( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).MeleeAttackSlow = (string)value;
		}
		/// <summary>
		/// RangedAttack0 and RangedAttack1 are separate properties with their own keys; nothing
		/// here links the two or orders them.
		/// </summary>
		private object GetRangedAttack0( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).RangedAttack0;
		}

		private void SetRangedAttack0( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).RangedAttack0 = (string)value;
		}
		private object GetRangedAttack1( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).RangedAttack1;
		}

		private void SetRangedAttack1( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).RangedAttack1 = (string)value;
		}
		/// <summary>
		/// Each getter receives its instance on every call, so one accessor object can serve many
		/// RangedAnimator instances, and nothing ties it to the instance it last read.
		/// </summary>
		private object GetGotDamage( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).GotDamage;
		}

		private void SetGotDamage( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).GotDamage = (string)value;
		}
		private object GetGotDamageBack( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).GotDamageBack;
		}

		private void SetGotDamageBack( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).GotDamageBack = (string)value;
		}
		private object GetGotDamageCaptured( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).GotDamageCaptured;
		}

		private void SetGotDamageCaptured( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).GotDamageCaptured = (string)value;
		}
		private object GetFalldown( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).Falldown;
		}

		private void SetFalldown( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).Falldown = (string)value;
		}
		private object GetFlyDown( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).FlyDown;
		}

		private void SetFlyDown( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).FlyDown = (string)value;
		}
		private object GetHitWall( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).HitWall;
		}

		private void SetHitWall( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).HitWall = (string)value;
		}
		/// <summary>
		/// The keys are spelled exactly like the properties, Bonce included; a key that differs
		/// from the property name still compiles, so the two spellings must be kept in step by
		/// hand.
		/// </summary>
		private object GetBonce( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).Bonce;
		}

		private void SetBonce( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).Bonce = (string)value;
		}
		private object GetBonceFalldown( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).BonceFalldown;
		}

		private void SetBonceFalldown( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).BonceFalldown = (string)value;
		}
		private object GetStandup( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).Standup;
		}

		private void SetStandup( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).Standup = (string)value;
		}
		/// <summary>
		/// Like every setter in this class, SetTreat returns nothing and checks nothing, so any
		/// validation of the stored string must happen in the caller or in the property itself.
		/// </summary>
		private object GetTreat( object instance )
		{
			return ( instance as Platformer.Enemies.Specialism.RangedAnimator ).Treat;
		}

		private void SetTreat( object instance, object value )
		{
			( instance as Platformer.Enemies.Specialism.RangedAnimator ).Treat = (string)value;
		}
	}
}
