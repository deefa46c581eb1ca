/*
 * Gives by-name access to the Alpha and Position properties of a ParticlesAlphaModifierKey. Each
 * getter boxes the value, and each setter unboxes it, so only a boxed value of the exact property
 * type is accepted.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsComponentsParticlesModifiersParticlesAlphaModifierKey : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsComponentsParticlesModifiersParticlesAlphaModifierKey()
        {
			AddAccessor("Alpha", GetAlpha, SetAlpha);
			AddAccessor("Position", GetPosition, SetPosition);
        }
		
		private object GetAlpha(object instance) { return (instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifierKey).Alpha; }
		/// <summary>
		/// Unboxing needs a boxed byte: a boxed int 128 throws InvalidCastException, while a boxed
		/// (byte)128 is stored.
		/// </summary>
		private void SetAlpha(object instance, object value) { (instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifierKey).Alpha = (byte)value; }
		private object GetPosition(object instance) { return (instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifierKey).Position; }
		/// <summary>
		/// A double such as 0.5 throws InvalidCastException; only a boxed float such as 0.5f is
		/// accepted.
		/// </summary>
		private void SetPosition(object instance, object value) { (instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifierKey).Position = (float)value; }

    }
}
