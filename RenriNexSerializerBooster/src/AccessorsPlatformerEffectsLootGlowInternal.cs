/*
 * Exposes seven LootGlowInternal properties, six Single values for the Agular and Pulse settings
 * plus the ShowOnLoad flag, as named getter and setter pairs given to AddAccessor in the
 * constructor. Each getter reads one property from the instance cast with as and returns it as
 * object; each setter unboxes the object argument to the exact value type and assigns it. Min and
 * Max values are stored independently, so nothing here keeps a Min below its Max.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using Platformer.Effects;

	public class AccessorsPlatformerEffectsLootGlowInternal : Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerEffectsLootGlowInternal()
		{
			AddAccessor("AgularVelocityMin", GetAgularVelocityMin, SetAgularVelocityMin);
			AddAccessor("AgularVelocityMax", GetAgularVelocityMax, SetAgularVelocityMax);
			AddAccessor("AgularVelocityScale", GetAgularVelocityScale, SetAgularVelocityScale);
			AddAccessor("PulseVelocityMin", GetPulseVelocityMin, SetPulseVelocityMin);
			AddAccessor("PulseVelocityMax", GetPulseVelocityMax, SetPulseVelocityMax);
			AddAccessor("PulseAmplitude", GetPulseAmplitude, SetPulseAmplitude);
			AddAccessor("ShowOnLoad", GetShowOnLoad, SetShowOnLoad);
		}

		/// <summary>
		/// If instance is null or not a LootGlowInternal, as yields null and the property read
		/// throws NullReferenceException.
		/// </summary>
		private object GetAgularVelocityMin(object instance)
		{
			var result = (instance as LootGlowInternal).AgularVelocityMin;
			return result;
		}

		private void SetAgularVelocityMin(object instance, object value)
		{
			// Unboxing to Single accepts only a boxed float: 0.5f is stored, while a boxed double
			// 0.5 throws InvalidCastException; the other Single setters below behave the same.
			var castValue = (Single)value;
			(instance as LootGlowInternal).AgularVelocityMin = castValue;
		}

		private object GetAgularVelocityMax(object instance)
		{
			var result = (instance as LootGlowInternal).AgularVelocityMax;
			return result;
		}

		private void SetAgularVelocityMax(object instance, object value)
		{
			var castValue = (Single)value;
			(instance as LootGlowInternal).AgularVelocityMax = castValue;
		}

		private object GetAgularVelocityScale(object instance)
		{
			var result = (instance as LootGlowInternal).AgularVelocityScale;
			return result;
		}

		private void SetAgularVelocityScale(object instance, object value)
		{
			var castValue = (Single)value;
			(instance as LootGlowInternal).AgularVelocityScale = castValue;
		}

		private object GetPulseVelocityMin(object instance)
		{
			var result = (instance as LootGlowInternal).PulseVelocityMin;
			return result;
		}

		private void SetPulseVelocityMin(object instance, object value)
		{
			var castValue = (Single)value;
			(instance as LootGlowInternal).PulseVelocityMin = castValue;
		}

		private object GetPulseVelocityMax(object instance)
		{
			var result = (instance as LootGlowInternal).PulseVelocityMax;
			return result;
		}

		private void SetPulseVelocityMax(object instance, object value)
		{
			var castValue = (Single)value;
			(instance as LootGlowInternal).PulseVelocityMax = castValue;
		}

		private object GetPulseAmplitude(object instance)
		{
			var result = (instance as LootGlowInternal).PulseAmplitude;
			return result;
		}

		private void SetPulseAmplitude(object instance, object value)
		{
			var castValue = (Single)value;
			(instance as LootGlowInternal).PulseAmplitude = castValue;
		}

		private object GetShowOnLoad(object instance)
		{
			var result = (instance as LootGlowInternal).ShowOnLoad;
			return result;
		}

		private void SetShowOnLoad(object instance, object value)
		{
			// Only a boxed bool unboxes here; a boxed int 1 throws InvalidCastException rather
			// than becoming true.
			var castValue = (Boolean)value;
			(instance as LootGlowInternal).ShowOnLoad = castValue;
		}

	}
}
