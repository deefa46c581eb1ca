/*
 * Exposes Angle, Count, Distribution and Reverse of AIRangeFanQueue as named getter and setter
 * pairs for AddAccessor. It matches the AIRangeFan accessors except that Delay is absent and the
 * Boolean Reverse is added; the same names lead to different delegates because each accessor set
 * casts to its own type.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using Platformer.Enemies.AI;

	public class AccessorsPlatformerEnemiesAIAIRangeFanQueue : Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerEnemiesAIAIRangeFanQueue()
		{
			AddAccessor("Angle", GetAngle, SetAngle);
			AddAccessor("Count", GetCount, SetCount);
			AddAccessor("Distribution", GetDistribution, SetDistribution);
			AddAccessor("Reverse", GetReverse, SetReverse);
		}

		/// <summary>
		/// Passing an instance of another type, such as an AIRangeFan, makes as yield null and the
		/// read throw NullReferenceException unless that type derives from AIRangeFanQueue.
		/// </summary>
		private object GetAngle(object instance)
		{
			var result = (instance as AIRangeFanQueue).Angle;
			return result;
		}

		private void SetAngle(object instance, object value)
		{
			var castValue = (Single)value;
			(instance as AIRangeFanQueue).Angle = castValue;
		}

		private object GetCount(object instance)
		{
			var result = (instance as AIRangeFanQueue).Count;
			return result;
		}

		private void SetCount(object instance, object value)
		{
			var castValue = (Int32)value;
			(instance as AIRangeFanQueue).Count = castValue;
		}

		private object GetDistribution(object instance)
		{
			var result = (instance as AIRangeFanQueue).Distribution;
			return result;
		}

		private void SetDistribution(object instance, object value)
		{
			var castValue = (RangeFanDistribution)value;
			(instance as AIRangeFanQueue).Distribution = castValue;
		}

		private object GetReverse(object instance)
		{
			var result = (instance as AIRangeFanQueue).Reverse;
			return result;
		}

		private void SetReverse(object instance, object value)
		{
			var castValue = (Boolean)value;
			(instance as AIRangeFanQueue).Reverse = castValue;
		}

	}
}
