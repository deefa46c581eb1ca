/*
 * A frame holding one rotation value, which RotationAnimation blends between frames.
 */
namespace RenriNex.Objects.Models.Components.Animations
{
    using Engine.Serialization.Attributes;
    using RenriNex.Core;
    using RenriNex.Objects.Models.Abstracts;

    public class RotationAnimationFrame : BasicAnimationFrame<VisualObject>
    {
        public float Rotation { get; set; }
    }
}
