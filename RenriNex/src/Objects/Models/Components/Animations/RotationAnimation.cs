/*
 * Turns a visual object from its current rotation to a target. SetRotate copies the source's name
 * onto the animation and rebuilds two frames, the current rotation at 0 and the target at the
 * duration. OnInterpolateFrame writes the weighted blend.
 */
namespace RenriNex.Objects.Models.Components.Animations
{
    using System;
    using RenriNex.Core;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Components.Attributes;

    [ComponentName("Rotation Animation")]
    [InternalComponent]
    public class RotationAnimation : BasicAnimationModel<VisualObject, RotationAnimationFrame>
    {
        public override Type[] GetSupportedClasses()
        {
            return new Type[] { typeof(VisualObject) };
        }

        public void SetRotate(float to, float duration)
        {
            Name = Source.Name;
            Frames.Clear();
            NewFrame(0).Rotation = Source.Rotation;
            NewFrame(duration).Rotation = to;
        }

        public override bool OnInterpolateFrame(float time, RotationAnimationFrame from,
            RotationAnimationFrame to, float fromK, float toK)
        {
            // Values are blended as plain numbers: from 350 to 10 with weights 0.5 and 0.5 gives
            // 180.
            Source.Rotation = from.Rotation * fromK + to.Rotation * toK;
            return true;
        }
    }
}
