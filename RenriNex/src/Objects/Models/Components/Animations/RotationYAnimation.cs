/*
 * Uses the same two-frame scheme as RotationAnimation, but on RotationY. SetRotate rebuilds the
 * frames from the current RotationY at 0 to the target at the duration, and OnInterpolateFrame
 * writes their weighted blend.
 */
namespace RenriNex.Objects.Models.Components.Animations
{
    using System;
    using RenriNex.Core;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Components.Attributes;

    [InternalComponent]
    [ComponentName("Rotation Animation")]
    public class RotationYAnimation : BasicAnimationModel<VisualObject, RotationYAnimationFrame>
    {
        public override Type[] GetSupportedClasses()
        {
            return new Type[] { typeof(VisualObject) };
        }

        public void SetRotate(float to, float duration)
        {
            Frames.Clear();
            NewFrame(0).RotationY = Source.RotationY;
            NewFrame(duration).RotationY = to;
        }

        public override bool OnInterpolateFrame(float time, RotationYAnimationFrame from,
            RotationYAnimationFrame to, float fromK, float toK)
        {
            // For example, from 0 to 90 with fromK 0.25 and toK 0.75 gives 67.5.
            Source.RotationY = from.RotationY * fromK + to.RotationY * toK;
            return true;
        }
    }
}
