/*
 * Exposes the five AISelfHeal properties, HealthLimit, HealValue, HealTmeout, Distance and
 * PotionsCount, as named getter and setter pairs given to AddAccessor. Getters read from the
 * instance after an as cast and return the value as object; setters unbox the object argument and
 * assign it without range checks, so negative or zero values pass through unchanged.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using Platformer.Enemies.AI;

	public class AccessorsPlatformerEnemiesAIAISelfHeal : Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerEnemiesAIAISelfHeal()
		{
			AddAccessor("HealthLimit", GetHealthLimit, SetHealthLimit);
			AddAccessor("HealValue", GetHealValue, SetHealValue);
			AddAccessor("HealTmeout", GetHealTmeout, SetHealTmeout);
			AddAccessor("Distance", GetDistance, SetDistance);
			AddAccessor("PotionsCount", GetPotionsCount, SetPotionsCount);
		}

		private object GetHealthLimit(object instance)
		{
			var result = (instance as AISelfHeal).HealthLimit;
			return result;
		}

		private void SetHealthLimit(object instance, object value)
		{
			// This setter and the next three need a boxed float; a boxed double 0.25 throws
			// InvalidCastException instead of narrowing.
			var castValue = (Single)value;
			(instance as AISelfHeal).HealthLimit = castValue;
		}

		private object GetHealValue(object instance)
		{
			var result = (instance as AISelfHeal).HealValue;
			return result;
		}

		private void SetHealValue(object instance, object value)
		{
			var castValue = (Single)value;
			(instance as AISelfHeal).HealValue = castValue;
		}

		private object GetHealTmeout(object instance)
		{
			var result = (instance as AISelfHeal).HealTmeout;
			return result;
		}

		private void SetHealTmeout(object instance, object value)
		{
			var castValue = (Single)value;
			(instance as AISelfHeal).HealTmeout = castValue;
		}

		private object GetDistance(object instance)
		{
			var result = (instance as AISelfHeal).Distance;
			return result;
		}

		private void SetDistance(object instance, object value)
		{
			var castValue = (Single)value;
			(instance as AISelfHeal).Distance = castValue;
		}

		private object GetPotionsCount(object instance)
		{
			var result = (instance as AISelfHeal).PotionsCount;
			return result;
		}

		private void SetPotionsCount(object instance, object value)
		{
			// PotionsCount unboxes to Int32, so a boxed 2 is stored while a boxed short or long
			// throws InvalidCastException.
			var castValue = (Int32)value;
			(instance as AISelfHeal).PotionsCount = castValue;
		}

	}
}
