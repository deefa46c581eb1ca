/*
 * Lets object-typed callers read and write six Aoe properties of SpawnedDamage: the constructor
 * passes each property name with a matching getter and setter to AddAccessor on the
 * ReflectionAccessors base. Getters cast the instance with as and return the property as object;
 * setters cast the incoming object to the property's type and assign it. The class holds no fields
 * of its own.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using Platformer.Common.Sensors;

	public class AccessorsPlatformerCommonSensorsSpawnedDamage : Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerCommonSensorsSpawnedDamage()
		{
			AddAccessor("AoeEffect", GetAoeEffect, SetAoeEffect);
			AddAccessor("AoeCategory", GetAoeCategory, SetAoeCategory);
			AddAccessor("AoeDamageValue", GetAoeDamageValue, SetAoeDamageValue);
			AddAccessor("AoePoisonValue", GetAoePoisonValue, SetAoePoisonValue);
			AddAccessor("AoeFreezeValue", GetAoeFreezeValue, SetAoeFreezeValue);
			AddAccessor("AoeArmorPiercing", GetAoeArmorPiercing, SetAoeArmorPiercing);
		}

		/// <summary>
		/// If the instance is null or not a SpawnedDamage, the as cast yields null, so reading the
		/// property throws NullReferenceException rather than InvalidCastException.
		/// </summary>
		private object GetAoeEffect(object instance)
		{
			var result = (instance as SpawnedDamage).AoeEffect;
			return result;
		}

		private void SetAoeEffect(object instance, object value)
		{
			var castValue = (DamageEffect)value;
			(instance as SpawnedDamage).AoeEffect = castValue;
		}

		private object GetAoeCategory(object instance)
		{
			var result = (instance as SpawnedDamage).AoeCategory;
			return result;
		}

		private void SetAoeCategory(object instance, object value)
		{
			var castValue = (DamageSourceCategory)value;
			(instance as SpawnedDamage).AoeCategory = castValue;
		}

		private object GetAoeDamageValue(object instance)
		{
			var result = (instance as SpawnedDamage).AoeDamageValue;
			return result;
		}

		private void SetAoeDamageValue(object instance, object value)
		{
			// This setter and the three below it unbox to Single, so the value must be a boxed
			// float: 10f is stored, while a boxed int 10 throws InvalidCastException.
			var castValue = (Single)value;
			(instance as SpawnedDamage).AoeDamageValue = castValue;
		}

		private object GetAoePoisonValue(object instance)
		{
			var result = (instance as SpawnedDamage).AoePoisonValue;
			return result;
		}

		private void SetAoePoisonValue(object instance, object value)
		{
			var castValue = (Single)value;
			(instance as SpawnedDamage).AoePoisonValue = castValue;
		}

		private object GetAoeFreezeValue(object instance)
		{
			var result = (instance as SpawnedDamage).AoeFreezeValue;
			return result;
		}

		private void SetAoeFreezeValue(object instance, object value)
		{
			var castValue = (Single)value;
			(instance as SpawnedDamage).AoeFreezeValue = castValue;
		}

		private object GetAoeArmorPiercing(object instance)
		{
			var result = (instance as SpawnedDamage).AoeArmorPiercing;
			return result;
		}

		private void SetAoeArmorPiercing(object instance, object value)
		{
			var castValue = (Single)value;
			(instance as SpawnedDamage).AoeArmorPiercing = castValue;
		}

	}
}
