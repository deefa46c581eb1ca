/*
 * Registers get/set delegates for the two float keys of a ParticlesSizeModifierKey, SizeValue and
 * Position, with the ReflectionAccessors base. Both getters return boxed floats. Both setters
 * unbox without conversion. Each method narrows its instance with `as`, so a null or wrong-typed
 * instance throws NullReferenceException at the property access.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticReflection;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Components;
    using RenriNex.Objects.Models.Components.Animations;
    using RenriNex.Objects.Models.Components.ParticlesModifiers;
    using RenriNex.Objects.Models.Components.Physics;
    using RenriNex.Objects.Models.Events;
    using RenriNex.Objects.Models.Resources;

    /// <summary>
    ///     Optimized serializer accessor for <see cref="ParticlesSizeModifierKey" />.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsComponentsParticlesModifiersParticlesSizeModifierKey : ReflectionAccessors
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="AccessorsRenriNexObjectsModelsComponentsParticlesModifiersParticlesSizeModifierKey" /> class.
        /// </summary>
        public AccessorsRenriNexObjectsModelsComponentsParticlesModifiersParticlesSizeModifierKey()
        {
            this.AddAccessor("SizeValue", this.GetSizeValue, this.SetSizeValue);
            this.AddAccessor("Position", this.GetPosition, this.SetPosition);
        }

        private object GetSizeValue(object instance)
        {
            return (instance as ParticlesSizeModifierKey).SizeValue;
        }

        /// <summary>
        /// Only a boxed float unboxes here. For example, 1.25f works, while 1.25 (double) or 1
        /// (int) throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        private void SetSizeValue(object instance, object value)
        {
            (instance as ParticlesSizeModifierKey).SizeValue = (float)value;
        }

        private object GetPosition(object instance)
        {
            return (instance as ParticlesSizeModifierKey).Position;
        }

        /// <summary>
        /// Position uses the same exact-float unbox as SizeValue. No range is enforced on the value
        /// here.
        /// </summary>
        private void SetPosition(object instance, object value)
        {
            (instance as ParticlesSizeModifierKey).Position = (float)value;
        }
    }
}
