/*
 * Gives name-keyed getter and setter delegates for eighteen SphinxInternal members: one
 * VisualObject, one string array, five Dummy references, ten floats and one string. The
 * constructor hands each pair to AddAccessor of the ReflectionAccessors base, and the private
 * methods are used only through those delegates. Each method receives the target and the value as
 * object, casting the target with as and the value with a direct cast, so callers must supply the
 * runtime types the members declare. Float members travel boxed in both directions.
 */
namespace RenriNex.SerializerBooster
{
	///<summary>
	///<para>Serizlaizer booster accessors dummy class for <see cref="Platformer.Enemies.Specialism.Sphinx.SphinxInternal"/> class.</para>
	///</summary>
	public class AccessorsPlatformerEnemiesSpecialismSphinxSphinxInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
	///<summary>
	///<para>Serizlaizer booster accessors constructor for <see cref="Platformer.Enemies.Specialism.Sphinx.SphinxInternal"/> class.</para>
	///</summary>
		public AccessorsPlatformerEnemiesSpecialismSphinxSphinxInternal()
		{
			// Keys repeat the member names exactly, so a rename on SphinxInternal needs this
			// string, the getter and the setter changed together.
			AddAccessor("Animator", GetAnimator, SetAnimator);
			AddAccessor("IceSkins", GetIceSkins, SetIceSkins);
			AddAccessor("IcePosition", GetIcePosition, SetIcePosition);
			AddAccessor("IcePosition1", GetIcePosition1, SetIcePosition1);
			AddAccessor("IcePosition2", GetIcePosition2, SetIcePosition2);
			AddAccessor("IcePosition3", GetIcePosition3, SetIcePosition3);
			AddAccessor("IcePosition4", GetIcePosition4, SetIcePosition4);
			AddAccessor("FixtureTopBound", GetFixtureTopBound, SetFixtureTopBound);
			AddAccessor("FixtureBottomBound", GetFixtureBottomBound, SetFixtureBottomBound);
			AddAccessor("FixtureR", GetFixtureR, SetFixtureR);
			AddAccessor("Damage", GetDamage, SetDamage);
			AddAccessor("Health", GetHealth, SetHealth);
			AddAccessor("Speed", GetSpeed, SetSpeed);
			AddAccessor("Armor", GetArmor, SetArmor);
			AddAccessor("EnemyKey", GetEnemyKey, SetEnemyKey);
			AddAccessor("AttackTimerMin", GetAttackTimerMin, SetAttackTimerMin);
			AddAccessor("AttackTimerMax", GetAttackTimerMax, SetAttackTimerMax);
			AddAccessor("DamageTimer", GetDamageTimer, SetDamageTimer);
		}
		
		private object GetAnimator(object instance)
		{
			// Returns the VisualObject reference as object; a target of another type turns null
			// under as, and the access throws NullReferenceException.
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).Animator;
		}

		/// <summary>
		/// Accepts null or any object whose runtime type is VisualObject or derives from it; any
		/// other value throws InvalidCastException.
		/// </summary>
		private void SetAnimator(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).Animator = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetIceSkins(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).IceSkins;
		}

		/// <summary>
		/// The cast needs an actual string[] or null; an object[] holding strings is a different
		/// array type and throws InvalidCastException.
		/// </summary>
		private void SetIceSkins(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).IceSkins = (string[])value;
		}
		
		/// <summary>
		/// IcePosition and IcePosition1 to IcePosition4 are five distinct Dummy members, each with
		/// its own pair and the same cast rules as the Animator setter.
		/// </summary>
		private object GetIcePosition(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).IcePosition;
		}

		private void SetIcePosition(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).IcePosition = (RenriNex.Objects.Models.Entities.Dummy)value;
		}
		
		private object GetIcePosition1(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).IcePosition1;
		}

		private void SetIcePosition1(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).IcePosition1 = (RenriNex.Objects.Models.Entities.Dummy)value;
		}
		
		private object GetIcePosition2(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).IcePosition2;
		}

		private void SetIcePosition2(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).IcePosition2 = (RenriNex.Objects.Models.Entities.Dummy)value;
		}
		
		private object GetIcePosition3(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).IcePosition3;
		}

		private void SetIcePosition3(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).IcePosition3 = (RenriNex.Objects.Models.Entities.Dummy)value;
		}
		
		private object GetIcePosition4(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).IcePosition4;
		}

		private void SetIcePosition4(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).IcePosition4 = (RenriNex.Objects.Models.Entities.Dummy)value;
		}
		
		/// <summary>
		/// Returns the float boxed as object, which is a copy of the value; changes must go back
		/// through SetFixtureTopBound.
		/// </summary>
		private object GetFixtureTopBound(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).FixtureTopBound;
		}

		/// <summary>
		/// Unboxing needs a boxed float exactly: a boxed double 1.5 or int 2 throws
		/// InvalidCastException, and null throws NullReferenceException, so a caller holding a
		/// double must convert it to float first.
		/// </summary>
		private void SetFixtureTopBound(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).FixtureTopBound = (float)value;
		}
		
		private object GetFixtureBottomBound(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).FixtureBottomBound;
		}

		private void SetFixtureBottomBound(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).FixtureBottomBound = (float)value;
		}
		
		private object GetFixtureR(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).FixtureR;
		}

		private void SetFixtureR(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).FixtureR = (float)value;
		}
		
		private object GetDamage(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).Damage;
		}

		/// <summary>
		/// Same float rule as the fixture setters: a value of 10f stores 10, while a boxed int 10
		/// throws InvalidCastException.
		/// </summary>
		private void SetDamage(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).Damage = (float)value;
		}
		
		private object GetHealth(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).Health;
		}

		private void SetHealth(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).Health = (float)value;
		}
		
		private object GetSpeed(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).Speed;
		}

		private void SetSpeed(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).Speed = (float)value;
		}
		
		private object GetArmor(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).Armor;
		}

		private void SetArmor(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).Armor = (float)value;
		}
		
		private object GetEnemyKey(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).EnemyKey;
		}

		/// <summary>
		/// EnemyKey is the only plain string member here; its setter stores null as given, while
		/// the float setters throw on null.
		/// </summary>
		private void SetEnemyKey(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).EnemyKey = (string)value;
		}
		
		private object GetAttackTimerMin(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).AttackTimerMin;
		}

		/// <summary>
		/// AttackTimerMin and AttackTimerMax are written independently; nothing here checks that
		/// the minimum stays at or below the maximum.
		/// </summary>
		private void SetAttackTimerMin(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).AttackTimerMin = (float)value;
		}
		
		private object GetAttackTimerMax(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).AttackTimerMax;
		}

		private void SetAttackTimerMax(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).AttackTimerMax = (float)value;
		}
		
		private object GetDamageTimer(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).DamageTimer;
		}

		/// <summary>
		/// Last pair registered; it follows the same boxed-float rule as the other nine float
		/// setters.
		/// </summary>
		private void SetDamageTimer(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxInternal).DamageTimer = (float)value;
		}
	}
}
