/*
 * Exposes four AIRangeFan properties, Angle, Count, Delay and Distribution, through getter and
 * setter pairs given to AddAccessor by name. Getters return each property as object after an as
 * cast of the instance; setters convert the object with an explicit cast to Single, Int32 or
 * RangeFanDistribution.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using Platformer.Enemies.AI;

	public class AccessorsPlatformerEnemiesAIAIRangeFan : Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerEnemiesAIAIRangeFan()
		{
			AddAccessor("Angle", GetAngle, SetAngle);
			AddAccessor("Count", GetCount, SetCount);
			AddAccessor("Delay", GetDelay, SetDelay);
			AddAccessor("Distribution", GetDistribution, SetDistribution);
		}

		private object GetAngle(object instance)
		{
			var result = (instance as AIRangeFan).Angle;
			return result;
		}

		private void SetAngle(object instance, object value)
		{
			var castValue = (Single)value;
			(instance as AIRangeFan).Angle = castValue;
		}

		private object GetCount(object instance)
		{
			var result = (instance as AIRangeFan).Count;
			return result;
		}

		private void SetCount(object instance, object value)
		{
			// Count unboxes to Int32, so a boxed 3 is stored but a boxed long 3L or float 3f
			// throws InvalidCastException.
			var castValue = (Int32)value;
			(instance as AIRangeFan).Count = castValue;
		}

		private object GetDelay(object instance)
		{
			var result = (instance as AIRangeFan).Delay;
			return result;
		}

		private void SetDelay(object instance, object value)
		{
			var castValue = (Single)value;
			(instance as AIRangeFan).Delay = castValue;
		}

		private object GetDistribution(object instance)
		{
			var result = (instance as AIRangeFan).Distribution;
			return result;
		}

		private void SetDistribution(object instance, object value)
		{
			var castValue = (RangeFanDistribution)value;
			(instance as AIRangeFan).Distribution = castValue;
		}

	}
}
