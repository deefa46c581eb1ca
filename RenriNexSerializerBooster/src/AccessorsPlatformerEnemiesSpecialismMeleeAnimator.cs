/*
 * Gives code that holds a MeleeAnimator only as an object a way to read and write its twenty-five
 * string properties by name. The constructor registers each property with the inherited
 * AddAccessor, under a key spelled exactly like the property, and pairs it with a getter delegate
 * and a setter delegate. Each getter downcasts the instance with as and reads the property
 * directly. Each setter does the same, then casts the incoming value to string. Every delegate
 * receives the target animator as an argument, so one registry object can serve any number of
 * animators and keeps no state about them.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticReflection;


	/// <summary>
	/// Declares no fields, and no member outside the constructor adds or removes accessors, so
	/// every name this class supports is fixed by the time construction finishes.
	/// </summary>
	public class AccessorsPlatformerEnemiesSpecialismMeleeAnimator : ReflectionAccessors
	{
		/// <summary>
		/// Each call passes a key plus two method groups, which the compiler turns into delegates
		/// for the matching private pair. For example, the key "MeleeAttack2" is registered with
		/// GetMeleeAttack2 and SetMeleeAttack2. Exposing another animator property means adding one
		/// line here and a new getter and setter pair below, keeping the key identical to the
		/// property name as every existing entry does.
		/// </summary>
		public AccessorsPlatformerEnemiesSpecialismMeleeAnimator()
		{
			AddAccessor("Idle", GetIdle, SetIdle);
			AddAccessor("AttackIdle", GetAttackIdle, SetAttackIdle);
			AddAccessor("Treat", GetTreat, SetTreat);
			AddAccessor("LayIdle", GetLayIdle, SetLayIdle);
			AddAccessor("BlockIdle", GetBlockIdle, SetBlockIdle);
			AddAccessor("CapturedIdle", GetCapturedIdle, SetCapturedIdle);
			AddAccessor("Walk", GetWalk, SetWalk);
			AddAccessor("Run", GetRun, SetRun);
			AddAccessor("MeleeAttackCancel", GetMeleeAttackCancel, SetMeleeAttackCancel);
			AddAccessor("MeleeAttackFast", GetMeleeAttackFast, SetMeleeAttackFast);
			AddAccessor("MeleeAttack2", GetMeleeAttack2, SetMeleeAttack2);
			AddAccessor("MeleeAttack3", GetMeleeAttack3, SetMeleeAttack3);
			AddAccessor("MeleeAttack4", GetMeleeAttack4, SetMeleeAttack4);
			AddAccessor("MeleeAttackSlow", GetMeleeAttackSlow, SetMeleeAttackSlow);
			AddAccessor("GotDamage", GetGotDamage, SetGotDamage);
			AddAccessor("GotDamageBack", GetGotDamageBack, SetGotDamageBack);
			AddAccessor("GotDamageBlock", GetGotDamageBlock, SetGotDamageBlock);
			AddAccessor("GotDamageCaptured", GetGotDamageCaptured, SetGotDamageCaptured);
			AddAccessor("Falldown", GetFalldown, SetFalldown);
			AddAccessor("FlyDown", GetFlyDown, SetFlyDown);
			AddAccessor("HitWall", GetHitWall, SetHitWall);
			AddAccessor("Bonce", GetBonce, SetBonce);
			AddAccessor("BonceFalldown", GetBonceFalldown, SetBonceFalldown);
			AddAccessor("Standup", GetStandup, SetStandup);
			AddAccessor("Defeated", GetDefeated, SetDefeated);
		}


		/// <summary>
		/// This is the pattern every getter below follows. If instance is null or is not a
		/// MeleeAnimator, the as cast yields null, and reading the property then throws
		/// NullReferenceException rather than InvalidCastException. The string is returned as
		/// object without copying, and a null property value comes back as null.
		/// </summary>
		private object GetIdle(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).Idle;
		}

		/// <summary>
		/// This is the pattern every setter below follows. The explicit string cast lets null
		/// through, so a property can be cleared. Any non-string value, such as a boxed int, throws
		/// InvalidCastException before the property is assigned. A wrong instance type still ends
		/// in NullReferenceException when the setter is called on the null result of the as cast.
		/// </summary>
		private void SetIdle(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).Idle = (string)value;
		}

		private object GetAttackIdle(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).AttackIdle;
		}

		private void SetAttackIdle(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).AttackIdle = (string)value;
		}

		private object GetTreat(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).Treat;
		}

		private void SetTreat(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).Treat = (string)value;
		}

		private object GetLayIdle(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).LayIdle;
		}

		private void SetLayIdle(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).LayIdle = (string)value;
		}

		private object GetBlockIdle(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).BlockIdle;
		}

		private void SetBlockIdle(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).BlockIdle = (string)value;
		}

		private object GetCapturedIdle(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).CapturedIdle;
		}

		private void SetCapturedIdle(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).CapturedIdle = (string)value;
		}

		private object GetWalk(object instance)
		{
			// Callers get the value back typed as object and need their own string cast, for
			// example (string)accessor result, to use it as text.
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).Walk;
		}

		private void SetWalk(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).Walk = (string)value;
		}

		private object GetRun(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).Run;
		}

		private void SetRun(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).Run = (string)value;
		}

		private object GetMeleeAttackCancel(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).MeleeAttackCancel;
		}

		private void SetMeleeAttackCancel(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).MeleeAttackCancel = (string)value;
		}

		private object GetMeleeAttackFast(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).MeleeAttackFast;
		}

		private void SetMeleeAttackFast(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).MeleeAttackFast = (string)value;
		}

		private object GetMeleeAttack2(object instance)
		{
			// For an animator whose MeleeAttack2 holds some string, this returns that same
			// reference. Passing it back through SetMeleeAttack2 leaves the property unchanged.
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).MeleeAttack2;
		}

		private void SetMeleeAttack2(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).MeleeAttack2 = (string)value;
		}

		private object GetMeleeAttack3(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).MeleeAttack3;
		}

		private void SetMeleeAttack3(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).MeleeAttack3 = (string)value;
		}

		private object GetMeleeAttack4(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).MeleeAttack4;
		}

		private void SetMeleeAttack4(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).MeleeAttack4 = (string)value;
		}

		private object GetMeleeAttackSlow(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).MeleeAttackSlow;
		}

		private void SetMeleeAttackSlow(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).MeleeAttackSlow = (string)value;
		}

		private object GetGotDamage(object instance)
		{
			// Same as every getter here: the key "GotDamage" reaches only this property, and the
			// other GotDamage variants each have their own pair.
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).GotDamage;
		}

		private void SetGotDamage(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).GotDamage = (string)value;
		}

		private object GetGotDamageBack(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).GotDamageBack;
		}

		private void SetGotDamageBack(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).GotDamageBack = (string)value;
		}

		private object GetGotDamageBlock(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).GotDamageBlock;
		}

		private void SetGotDamageBlock(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).GotDamageBlock = (string)value;
		}

		private object GetGotDamageCaptured(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).GotDamageCaptured;
		}

		private void SetGotDamageCaptured(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).GotDamageCaptured = (string)value;
		}

		private object GetFalldown(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).Falldown;
		}

		/// <summary>
		/// A boxed value of another type, such as a char, is not converted to text. It fails the
		/// string cast here like any other non-string value.
		/// </summary>
		private void SetFalldown(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).Falldown = (string)value;
		}

		private object GetFlyDown(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).FlyDown;
		}

		private void SetFlyDown(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).FlyDown = (string)value;
		}

		private object GetHitWall(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).HitWall;
		}

		private void SetHitWall(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).HitWall = (string)value;
		}

		private object GetBonce(object instance)
		{
			// The key and property are both spelled Bonce, and a lookup must use that exact
			// spelling to reach this pair.
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).Bonce;
		}

		private void SetBonce(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).Bonce = (string)value;
		}

		private object GetBonceFalldown(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).BonceFalldown;
		}

		private void SetBonceFalldown(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).BonceFalldown = (string)value;
		}

		private object GetStandup(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).Standup;
		}

		private void SetStandup(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).Standup = (string)value;
		}

		/// <summary>
		/// Defeated is the last entry the constructor registers. Its getter behaves like the others
		/// on a wrong or null instance.
		/// </summary>
		private object GetDefeated(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeAnimator).Defeated;
		}

		/// <summary>
		/// Like every setter in this class it returns nothing, so a caller learns that an
		/// assignment failed only from the cast or null-reference exceptions described above.
		/// </summary>
		private void SetDefeated(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeAnimator).Defeated = (string)value;
		}
	}
}
