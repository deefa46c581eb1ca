/*
 * Exposes the single EffectType property of GuiRewardEffectInternal under the name EffectType,
 * with a getter returning it as object and a setter casting the incoming object to
 * GuiRewardEffectType.
 */
namespace RenriNex.SerializerBooster
{
	using Platformer.Effects;

	public class AccessorsPlatformerEffectsGuiRewardEffectInternal : Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerEffectsGuiRewardEffectInternal()
		{
			AddAccessor("EffectType", GetEffectType, SetEffectType);
		}

		private object GetEffectType(object instance)
		{
			var result = (instance as GuiRewardEffectInternal).EffectType;
			return result;
		}

		private void SetEffectType(object instance, object value)
		{
			var castValue = (GuiRewardEffectType)value;
			(instance as GuiRewardEffectInternal).EffectType = castValue;
		}

	}
}
