/*
 * Lets callers read and write sixteen String properties of a
 * Platformer.Enemies.Specialism.TugarinAnimator instance that is held only as Object, through
 * named getter and setter delegates registered with the ReflectionAccessors base. The constructor
 * binds each key string to one Get and one Set method. Each getter returns the property as Object.
 * Each setter casts the incoming Object to String and assigns it. Because every property is a
 * String, no boxing or unboxing happens in either direction.
 */
#region Using Directives

using RenriNex.Engine.StaticReflection;
using System;

#endregion Using Directives

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerEnemiesSpecialismTugarinAnimator : ReflectionAccessors
	{
		#region Methods
		
		/// <summary>
		/// Each registration pairs a literal key with the methods for the property of the same
		/// name. Adding a property to TugarinAnimator means adding a Get method, a Set method and a
		/// line here. A pair that is written but never registered is never reached through the base
		/// class.
		/// </summary>
		public AccessorsPlatformerEnemiesSpecialismTugarinAnimator() :
			base()
		{
			// The key text matches the property name exactly. Renaming the property does not
			// update this string.
			AddAccessor("Idle", new Func<Object, Object>(GetIdle), new Action<Object, Object>(SetIdle));
			AddAccessor("AttackIdle", new Func<Object, Object>(GetAttackIdle), new Action<Object, Object>(SetAttackIdle));
			AddAccessor("Treat", new Func<Object, Object>(GetTreat), new Action<Object, Object>(SetTreat));
			AddAccessor("Death", new Func<Object, Object>(GetDeath), new Action<Object, Object>(SetDeath));
			AddAccessor("DeathIdle", new Func<Object, Object>(GetDeathIdle), new Action<Object, Object>(SetDeathIdle));
			AddAccessor("Walk", new Func<Object, Object>(GetWalk), new Action<Object, Object>(SetWalk));
			AddAccessor("Run", new Func<Object, Object>(GetRun), new Action<Object, Object>(SetRun));
			AddAccessor("AttackLeft", new Func<Object, Object>(GetAttackLeft), new Action<Object, Object>(SetAttackLeft));
			AddAccessor("AttackRight", new Func<Object, Object>(GetAttackRight), new Action<Object, Object>(SetAttackRight));
			AddAccessor("AttackBelly", new Func<Object, Object>(GetAttackBelly), new Action<Object, Object>(SetAttackBelly));
			AddAccessor("AttackJumpSword", new Func<Object, Object>(GetAttackJumpSword), new Action<Object, Object>(SetAttackJumpSword));
			AddAccessor("AttackJumpIdle", new Func<Object, Object>(GetAttackJumpIdle), new Action<Object, Object>(SetAttackJumpIdle));
			AddAccessor("GotDamage", new Func<Object, Object>(GetGotDamage), new Action<Object, Object>(SetGotDamage));
			AddAccessor("GotDamageSword", new Func<Object, Object>(GetGotDamageSword), new Action<Object, Object>(SetGotDamageSword));
			AddAccessor("PullOutSwords", new Func<Object, Object>(GetPullOutSwords), new Action<Object, Object>(SetPullOutSwords));
			AddAccessor("Defeated", new Func<Object, Object>(GetDefeated), new Action<Object, Object>(SetDefeated));
		}

		/// <summary>
		/// An instance that is not a TugarinAnimator makes `as` return null, and the property read
		/// then throws NullReferenceException. This applies to every accessor below.
		/// </summary>
		private Object GetIdle(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.TugarinAnimator).Idle;
		}

		/// <summary>
		/// The direct String cast accepts null, which assigns null. A non-string value, such as a
		/// boxed number, throws InvalidCastException.
		/// </summary>
		private void SetIdle(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.TugarinAnimator).Idle = (String)value;
		}

		private Object GetAttackIdle(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.TugarinAnimator).AttackIdle;
		}

		private void SetAttackIdle(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.TugarinAnimator).AttackIdle = (String)value;
		}

		/// <summary>
		/// Treat is read exactly as spelled on TugarinAnimator; the key registered for it is also
		/// "Treat".
		/// </summary>
		private Object GetTreat(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.TugarinAnimator).Treat;
		}

		private void SetTreat(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.TugarinAnimator).Treat = (String)value;
		}

		private Object GetDeath(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.TugarinAnimator).Death;
		}

		private void SetDeath(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.TugarinAnimator).Death = (String)value;
		}

		/// <summary>
		/// Returns the reference held by DeathIdle; a String value is returned without wrapping.
		/// </summary>
		private Object GetDeathIdle(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.TugarinAnimator).DeathIdle;
		}

		private void SetDeathIdle(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.TugarinAnimator).DeathIdle = (String)value;
		}

		private Object GetWalk(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.TugarinAnimator).Walk;
		}

		private void SetWalk(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.TugarinAnimator).Walk = (String)value;
		}

		/// <summary>
		/// Run and Walk are separate properties with separate keys, so setting one does not change
		/// the other.
		/// </summary>
		private Object GetRun(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.TugarinAnimator).Run;
		}

		private void SetRun(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.TugarinAnimator).Run = (String)value;
		}

		private Object GetAttackLeft(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.TugarinAnimator).AttackLeft;
		}

		private void SetAttackLeft(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.TugarinAnimator).AttackLeft = (String)value;
		}

		private Object GetAttackRight(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.TugarinAnimator).AttackRight;
		}

		private void SetAttackRight(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.TugarinAnimator).AttackRight = (String)value;
		}

		private Object GetAttackBelly(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.TugarinAnimator).AttackBelly;
		}

		private void SetAttackBelly(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.TugarinAnimator).AttackBelly = (String)value;
		}

		private Object GetAttackJumpSword(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.TugarinAnimator).AttackJumpSword;
		}

		private void SetAttackJumpSword(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.TugarinAnimator).AttackJumpSword = (String)value;
		}

		/// <summary>
		/// AttackJumpIdle is distinct from AttackIdle; the key string decides which of the two is
		/// read.
		/// </summary>
		private Object GetAttackJumpIdle(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.TugarinAnimator).AttackJumpIdle;
		}

		private void SetAttackJumpIdle(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.TugarinAnimator).AttackJumpIdle = (String)value;
		}

		private Object GetGotDamage(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.TugarinAnimator).GotDamage;
		}

		private void SetGotDamage(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.TugarinAnimator).GotDamage = (String)value;
		}

		private Object GetGotDamageSword(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.TugarinAnimator).GotDamageSword;
		}

		/// <summary>
		/// Same cast rule as SetIdle: null is stored as null, and non-string input throws.
		/// </summary>
		private void SetGotDamageSword(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.TugarinAnimator).GotDamageSword = (String)value;
		}

		private Object GetPullOutSwords(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.TugarinAnimator).PullOutSwords;
		}

		/// <summary>
		/// PullOutSwords follows the same cast rule as every other setter in this class.
		/// </summary>
		private void SetPullOutSwords(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.TugarinAnimator).PullOutSwords = (String)value;
		}

		private Object GetDefeated(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.TugarinAnimator).Defeated;
		}

		/// <summary>
		/// Defeated and Death are separate properties, each reached only through its own key.
		/// </summary>
		private void SetDefeated(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.TugarinAnimator).Defeated = (String)value;
		}
		#endregion Methods
	}
}
