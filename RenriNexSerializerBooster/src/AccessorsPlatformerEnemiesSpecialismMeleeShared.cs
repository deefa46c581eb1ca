/*
 * Lets callers read and write five properties of a Platformer.Enemies.Specialism.MeleeShared
 * instance that is held only as Object, through named delegates registered with the
 * ReflectionAccessors base. The constructor pairs each key with a getter and a setter. Each getter
 * returns the property as Object, boxing value types. Each setter casts the incoming Object back
 * to the property's declared type before assigning it.
 */
#region Using Directives

using RenriNex.Engine.StaticReflection;
using System;

#endregion Using Directives

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerEnemiesSpecialismMeleeShared : ReflectionAccessors
	{
		#region Methods
		
		/// <summary>
		/// Registers one getter/setter pair per property. The key strings are literals, so renaming
		/// a property on MeleeShared leaves its key unchanged.
		/// </summary>
		public AccessorsPlatformerEnemiesSpecialismMeleeShared() :
			base()
		{
			AddAccessor("InternalOptions", new Func<Object, Object>(GetInternalOptions), new Action<Object, Object>(SetInternalOptions));
			AddAccessor("Deactivated", new Func<Object, Object>(GetDeactivated), new Action<Object, Object>(SetDeactivated));
			AddAccessor("AIMode", new Func<Object, Object>(GetAIMode), new Action<Object, Object>(SetAIMode));
			AddAccessor("Skin", new Func<Object, Object>(GetSkin), new Action<Object, Object>(SetSkin));
			AddAccessor("EnableForSpawn", new Func<Object, Object>(GetEnableForSpawn), new Action<Object, Object>(SetEnableForSpawn));
		}

		/// <summary>
		/// The `as` cast yields null for an instance of any other type, so reading the property
		/// then throws NullReferenceException rather than InvalidCastException. The same holds for
		/// every getter and setter here.
		/// </summary>
		private Object GetInternalOptions(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeShared).InternalOptions;
		}

		/// <summary>
		/// The value is cast directly to MeleeInternal, so an Object of an unrelated type throws
		/// InvalidCastException.
		/// </summary>
		private void SetInternalOptions(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeShared).InternalOptions = (Platformer.Enemies.Specialism.MeleeInternal)value;
		}

		private Object GetDeactivated(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeShared).Deactivated;
		}

		/// <summary>
		/// Unboxes to Boolean, so a null value or a boxed value of another type throws instead of
		/// assigning.
		/// </summary>
		private void SetDeactivated(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeShared).Deactivated = (Boolean)value;
		}

		private Object GetAIMode(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeShared).AIMode;
		}

		private void SetAIMode(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeShared).AIMode = (Platformer.Enemies.EnemyAIMode)value;
		}

		private Object GetSkin(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeShared).Skin;
		}

		/// <summary>
		/// A null value casts to a null String without error, so Skin can be cleared through this
		/// setter.
		/// </summary>
		private void SetSkin(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeShared).Skin = (String)value;
		}

		private Object GetEnableForSpawn(Object instance)
		{
			return (instance as Platformer.Enemies.Specialism.MeleeShared).EnableForSpawn;
		}

		/// <summary>
		/// Same unboxing rule as SetDeactivated: only a boxed Boolean is accepted.
		/// </summary>
		private void SetEnableForSpawn(Object instance, Object value)
		{
			(instance as Platformer.Enemies.Specialism.MeleeShared).EnableForSpawn = (Boolean)value;
		}
		#endregion Methods
	}
}
