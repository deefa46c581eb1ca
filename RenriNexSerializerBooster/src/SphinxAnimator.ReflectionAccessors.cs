/*
 * Gives name-keyed getter and setter delegates for thirteen string members of SphinxAnimator. The
 * constructor passes each name with its getter and setter to AddAccessor of the
 * ReflectionAccessors base, and the private methods below are used only through those delegates.
 * Every method receives the target as plain object and casts it back to SphinxAnimator before
 * reading or writing the member. The class declares no fields of its own.
 */
namespace RenriNex.SerializerBooster
{
	///<summary>
	///<para>Serizlaizer booster accessors dummy class for <see cref="Platformer.Enemies.Specialism.Sphinx.SphinxAnimator"/> class.</para>
	///</summary>
	public class AccessorsPlatformerEnemiesSpecialismSphinxSphinxAnimator : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
	///<summary>
	///<para>Serizlaizer booster accessors constructor for <see cref="Platformer.Enemies.Specialism.Sphinx.SphinxAnimator"/> class.</para>
	///</summary>
		public AccessorsPlatformerEnemiesSpecialismSphinxSphinxAnimator()
		{
			// Each key is the same text as the member its pair reads and writes, so renaming a
			// member on SphinxAnimator means changing this string as well as both accessor bodies;
			// the call order is the order in which the pairs reach the base.
			AddAccessor("ListenIdle", GetListenIdle, SetListenIdle);
			AddAccessor("ShakeIdle", GetShakeIdle, SetShakeIdle);
			AddAccessor("BreatheIdle", GetBreatheIdle, SetBreatheIdle);
			AddAccessor("Inhalation", GetInhalation, SetInhalation);
			AddAccessor("Exhalation", GetExhalation, SetExhalation);
			AddAccessor("GotDamage", GetGotDamage, SetGotDamage);
			// The numbered GotDamage and IceDestroy variants are separate members, each with its
			// own getter and setter pair, not entries of one indexed collection.
			AddAccessor("GotDamage1", GetGotDamage1, SetGotDamage1);
			AddAccessor("GotDamage2", GetGotDamage2, SetGotDamage2);
			AddAccessor("IceDestroy", GetIceDestroy, SetIceDestroy);
			AddAccessor("IceDestroy1", GetIceDestroy1, SetIceDestroy1);
			AddAccessor("IceDestroy2", GetIceDestroy2, SetIceDestroy2);
			AddAccessor("IceDestroy3", GetIceDestroy3, SetIceDestroy3);
			AddAccessor("IceDestroy4", GetIceDestroy4, SetIceDestroy4);
		}
		
		/// <summary>
		/// Casts with as, so a target that is not a SphinxAnimator becomes null and the member
		/// access throws NullReferenceException rather than InvalidCastException; a null target
		/// fails the same way.
		/// </summary>
		private object GetListenIdle(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).ListenIdle;
		}

		/// <summary>
		/// value must be null or a string: the direct cast lets null through and stores it, while
		/// any other type, for example a boxed int 5, throws InvalidCastException before the member
		/// is written.
		/// </summary>
		private void SetListenIdle(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).ListenIdle = (string)value;
		}
		
		private object GetShakeIdle(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).ShakeIdle;
		}

		private void SetShakeIdle(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).ShakeIdle = (string)value;
		}
		
		private object GetBreatheIdle(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).BreatheIdle;
		}

		private void SetBreatheIdle(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).BreatheIdle = (string)value;
		}
		
		private object GetInhalation(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).Inhalation;
		}

		private void SetInhalation(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).Inhalation = (string)value;
		}
		
		private object GetExhalation(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).Exhalation;
		}

		private void SetExhalation(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).Exhalation = (string)value;
		}
		
		private object GetGotDamage(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).GotDamage;
		}

		private void SetGotDamage(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).GotDamage = (string)value;
		}
		
		private object GetGotDamage1(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).GotDamage1;
		}

		private void SetGotDamage1(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).GotDamage1 = (string)value;
		}
		
		private object GetGotDamage2(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).GotDamage2;
		}

		private void SetGotDamage2(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).GotDamage2 = (string)value;
		}
		
		/// <summary>
		/// IceDestroy through IceDestroy4 repeat the pattern above; changing one member's type
		/// means changing the cast in its setter, while the getter keeps working because it returns
		/// the member as object.
		/// </summary>
		private object GetIceDestroy(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).IceDestroy;
		}

		private void SetIceDestroy(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).IceDestroy = (string)value;
		}
		
		private object GetIceDestroy1(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).IceDestroy1;
		}

		private void SetIceDestroy1(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).IceDestroy1 = (string)value;
		}
		
		private object GetIceDestroy2(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).IceDestroy2;
		}

		private void SetIceDestroy2(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).IceDestroy2 = (string)value;
		}
		
		private object GetIceDestroy3(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).IceDestroy3;
		}

		private void SetIceDestroy3(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).IceDestroy3 = (string)value;
		}
		
		private object GetIceDestroy4(object instance)
		{
			return (instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).IceDestroy4;
		}

		/// <summary>
		/// Last pair registered in the constructor; adding a member means writing a pair like this
		/// one plus a matching AddAccessor line.
		/// </summary>
		private void SetIceDestroy4(object instance, object value)
		{
			(instance as Platformer.Enemies.Specialism.Sphinx.SphinxAnimator).IceDestroy4 = (string)value;
		}
	}
}
