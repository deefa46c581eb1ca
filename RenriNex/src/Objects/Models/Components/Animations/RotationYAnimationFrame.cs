/*
 * A frame holding one RotationY value for RotationYAnimation to blend.
 */
namespace RenriNex.Objects.Models.Components.Animations
{
    using RenriNex.Objects.Models.Abstracts;

    public class RotationYAnimationFrame : BasicAnimationFrame<VisualObject>
    {
        public float RotationY { get; set; }
    }
}
