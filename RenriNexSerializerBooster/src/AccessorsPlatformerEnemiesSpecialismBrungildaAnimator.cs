/*
 * Exposes each string-valued member of a BrungildaAnimator as a getter and setter pair that work
 * on plain Object references, so generic code can read and write those members by name. The
 * constructor registers nineteen pairs through the inherited AddAccessor. Each registered method
 * casts its Object argument to BrungildaAnimator and then touches exactly one member. The class
 * declares no fields of its own, and its pairs are registered only once the constructor has run.
 */
namespace RenriNex.SerializerBooster
{
    using System;
    using RenriNex.Engine.StaticReflection;
    using Platformer.Enemies.Specialism;

	/// <summary>
	/// Derives from ReflectionAccessors, whose AddAccessor takes a key together with a getter and a
	/// setter delegate built from the private methods below.
	/// </summary>
	public class AccessorsPlatformerEnemiesSpecialismBrungildaAnimator : ReflectionAccessors
	{
		/// <summary>
		/// All registration happens here. Each key string is spelled exactly as the member its pair
		/// reads and writes. Adding or renaming a member of BrungildaAnimator therefore means
		/// editing a matching line here and writing a new get and set method pair.
		/// </summary>
		public AccessorsPlatformerEnemiesSpecialismBrungildaAnimator()
		{
			this.AddAccessor("Idle", GetIdle, SetIdle);
			this.AddAccessor("AttackIdle", GetAttackIdle, SetAttackIdle);
			this.AddAccessor("Treat", GetTreat, SetTreat);
			this.AddAccessor("Block", GetBlock, SetBlock);
			this.AddAccessor("Treat1", GetTreat1, SetTreat1);
			this.AddAccessor("Death", GetDeath, SetDeath);
			this.AddAccessor("DeathIdle", GetDeathIdle, SetDeathIdle);
			this.AddAccessor("Swim", GetSwim, SetSwim);
			this.AddAccessor("SwimFast", GetSwimFast, SetSwimFast);
			this.AddAccessor("AttackTentacle", GetAttackTentacle, SetAttackTentacle);
			this.AddAccessor("AttackPan", GetAttackPan, SetAttackPan);
			this.AddAccessor("AttackRollingPin", GetAttackRollingPin, SetAttackRollingPin);
			this.AddAccessor("AttackRollingPin1", GetAttackRollingPin1, SetAttackRollingPin1);
			this.AddAccessor("AttackRollingPin2", GetAttackRollingPin2, SetAttackRollingPin2);
			this.AddAccessor("Dialog", GetDialog, SetDialog);
			this.AddAccessor("Dialog1", GetDialog1, SetDialog1);
			this.AddAccessor("Dialog2", GetDialog2, SetDialog2);
			this.AddAccessor("GotDamage", GetGotDamage, SetGotDamage);
			this.AddAccessor("Defeated", GetDefeated, SetDefeated);
		}

		/// <summary>
		/// Every getter uses an as cast. An instance of another type, or null, becomes null, and
		/// the member access then throws NullReferenceException rather than InvalidCastException.
		/// </summary>
		private Object GetIdle(Object instance)
		{
			return (instance as BrungildaAnimator).Idle;
		}

		/// <summary>
		/// Every setter casts value directly to System.String. A null value passes through and
		/// stores null in the member, while any non-string object, such as a boxed int 5, throws
		/// InvalidCastException before the assignment. The instance goes through the same as cast
		/// as in the getter.
		/// </summary>
		private void SetIdle(Object instance, Object value)
		{
			(instance as BrungildaAnimator).Idle = (System.String)value;
		}

		private Object GetAttackIdle(Object instance)
		{
			return (instance as BrungildaAnimator).AttackIdle;
		}

		private void SetAttackIdle(Object instance, Object value)
		{
			(instance as BrungildaAnimator).AttackIdle = (System.String)value;
		}

		private Object GetTreat(Object instance)
		{
			return (instance as BrungildaAnimator).Treat;
		}

		private void SetTreat(Object instance, Object value)
		{
			(instance as BrungildaAnimator).Treat = (System.String)value;
		}

		private Object GetBlock(Object instance)
		{
			return (instance as BrungildaAnimator).Block;
		}

		private void SetBlock(Object instance, Object value)
		{
			(instance as BrungildaAnimator).Block = (System.String)value;
		}

		private Object GetTreat1(Object instance)
		{
			return (instance as BrungildaAnimator).Treat1;
		}

		private void SetTreat1(Object instance, Object value)
		{
			(instance as BrungildaAnimator).Treat1 = (System.String)value;
		}

		private Object GetDeath(Object instance)
		{
			return (instance as BrungildaAnimator).Death;
		}

		private void SetDeath(Object instance, Object value)
		{
			(instance as BrungildaAnimator).Death = (System.String)value;
		}

		private Object GetDeathIdle(Object instance)
		{
			return (instance as BrungildaAnimator).DeathIdle;
		}

		private void SetDeathIdle(Object instance, Object value)
		{
			(instance as BrungildaAnimator).DeathIdle = (System.String)value;
		}

		private Object GetSwim(Object instance)
		{
			return (instance as BrungildaAnimator).Swim;
		}

		private void SetSwim(Object instance, Object value)
		{
			(instance as BrungildaAnimator).Swim = (System.String)value;
		}

		private Object GetSwimFast(Object instance)
		{
			return (instance as BrungildaAnimator).SwimFast;
		}

		private void SetSwimFast(Object instance, Object value)
		{
			(instance as BrungildaAnimator).SwimFast = (System.String)value;
		}

		private Object GetAttackTentacle(Object instance)
		{
			return (instance as BrungildaAnimator).AttackTentacle;
		}

		private void SetAttackTentacle(Object instance, Object value)
		{
			(instance as BrungildaAnimator).AttackTentacle = (System.String)value;
		}

		private Object GetAttackPan(Object instance)
		{
			return (instance as BrungildaAnimator).AttackPan;
		}

		private void SetAttackPan(Object instance, Object value)
		{
			(instance as BrungildaAnimator).AttackPan = (System.String)value;
		}

		/// <summary>
		/// AttackRollingPin, AttackRollingPin1 and AttackRollingPin2 are three separate keys bound
		/// to three separate members, as are the Treat and Dialog groups, so a write through one
		/// pair never changes its siblings.
		/// </summary>
		private Object GetAttackRollingPin(Object instance)
		{
			return (instance as BrungildaAnimator).AttackRollingPin;
		}

		private void SetAttackRollingPin(Object instance, Object value)
		{
			(instance as BrungildaAnimator).AttackRollingPin = (System.String)value;
		}

		private Object GetAttackRollingPin1(Object instance)
		{
			return (instance as BrungildaAnimator).AttackRollingPin1;
		}

		private void SetAttackRollingPin1(Object instance, Object value)
		{
			(instance as BrungildaAnimator).AttackRollingPin1 = (System.String)value;
		}

		private Object GetAttackRollingPin2(Object instance)
		{
			return (instance as BrungildaAnimator).AttackRollingPin2;
		}

		private void SetAttackRollingPin2(Object instance, Object value)
		{
			(instance as BrungildaAnimator).AttackRollingPin2 = (System.String)value;
		}

		private Object GetDialog(Object instance)
		{
			return (instance as BrungildaAnimator).Dialog;
		}

		private void SetDialog(Object instance, Object value)
		{
			(instance as BrungildaAnimator).Dialog = (System.String)value;
		}

		private Object GetDialog1(Object instance)
		{
			return (instance as BrungildaAnimator).Dialog1;
		}

		private void SetDialog1(Object instance, Object value)
		{
			(instance as BrungildaAnimator).Dialog1 = (System.String)value;
		}

		private Object GetDialog2(Object instance)
		{
			return (instance as BrungildaAnimator).Dialog2;
		}

		private void SetDialog2(Object instance, Object value)
		{
			(instance as BrungildaAnimator).Dialog2 = (System.String)value;
		}

		private Object GetGotDamage(Object instance)
		{
			return (instance as BrungildaAnimator).GotDamage;
		}

		private void SetGotDamage(Object instance, Object value)
		{
			(instance as BrungildaAnimator).GotDamage = (System.String)value;
		}

		/// <summary>
		/// String is a reference type, so each getter hands back the member's own reference as
		/// Object with no boxing. Callers that need the text cast it back to string.
		/// </summary>
		private Object GetDefeated(Object instance)
		{
			return (instance as BrungildaAnimator).Defeated;
		}

		private void SetDefeated(Object instance, Object value)
		{
			(instance as BrungildaAnimator).Defeated = (System.String)value;
		}
	}
}
