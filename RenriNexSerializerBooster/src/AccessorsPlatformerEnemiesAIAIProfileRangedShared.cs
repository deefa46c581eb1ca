/*
 * Exposes the KeepRangeDistance, SelfHeal and RangeFan properties of AIProfileRangedShared as
 * named getter and setter pairs for AddAccessor. Setters cast to AIKeepRangeDistance, AISelfHeal
 * and AIRangeFan; the fields of AISelfHeal and AIRangeFan values are in turn exposed by
 * AccessorsPlatformerEnemiesAIAISelfHeal and AccessorsPlatformerEnemiesAIAIRangeFan.
 */
namespace RenriNex.SerializerBooster
{
	using Platformer.Enemies.AI;

	public class AccessorsPlatformerEnemiesAIAIProfileRangedShared : Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerEnemiesAIAIProfileRangedShared()
		{
			AddAccessor("KeepRangeDistance", GetKeepRangeDistance, SetKeepRangeDistance);
			AddAccessor("SelfHeal", GetSelfHeal, SetSelfHeal);
			AddAccessor("RangeFan", GetRangeFan, SetRangeFan);
		}

		private object GetKeepRangeDistance(object instance)
		{
			var result = (instance as AIProfileRangedShared).KeepRangeDistance;
			return result;
		}

		private void SetKeepRangeDistance(object instance, object value)
		{
			var castValue = (AIKeepRangeDistance)value;
			(instance as AIProfileRangedShared).KeepRangeDistance = castValue;
		}

		private object GetSelfHeal(object instance)
		{
			var result = (instance as AIProfileRangedShared).SelfHeal;
			return result;
		}

		private void SetSelfHeal(object instance, object value)
		{
			// The cast throws InvalidCastException for an object of an unrelated type, so the
			// value must already be an AISelfHeal.
			var castValue = (AISelfHeal)value;
			(instance as AIProfileRangedShared).SelfHeal = castValue;
		}

		private object GetRangeFan(object instance)
		{
			var result = (instance as AIProfileRangedShared).RangeFan;
			return result;
		}

		private void SetRangeFan(object instance, object value)
		{
			var castValue = (AIRangeFan)value;
			(instance as AIProfileRangedShared).RangeFan = castValue;
		}

	}
}
