/*
 * Moves a visual object between two positions. SetTranslate replaces all frames with a start frame
 * at time 0 holding the object's current position and an end frame at the duration holding the
 * target, then rewinds playback. OnInterpolateFrame writes the weighted blend of the two frames'
 * coordinates, axis by axis.
 */
namespace RenriNex.Objects.Models.Components.Animations
{
    using System;
    using RenriNex.Core;
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Components.Attributes;

    [GenerateBooster]
    [ComponentName("Position Animation")]
    [InternalComponent]
    public partial class PositionAnimation : BasicAnimationModel<VisualObject, PositionAnimationFrame>
    {
        public override Type[] GetSupportedClasses()
        {
            return new Type[] { typeof(VisualObject) };
        }

        public void SetTranslate(Vector to, float duration)
        {
            Frames.Clear();
            NewFrame(0).Position = Source.Transform.Position;
            NewFrame(duration).Position = to;
            // Rewinding makes playback start again from the new start frame.
            ActualTime = 0;
        }

        public void SetTranslate(Vector to, float duration, AnimationInterpolator ease)
        {
            Frames.Clear();
            var startFrame = NewFrame(0);
            // Both frames get the same interpolator, so whichever frame the base consults for the
            // segment applies that curve.
            startFrame.Interpolator = ease;
            startFrame.Position = Source.Transform.Position;
            var endFrame = NewFrame(duration);
            endFrame.Position = to;
            endFrame.Interpolator = ease;
            ActualTime = 0;
        }

        public override bool OnInterpolateFrame(float time, PositionAnimationFrame from, PositionAnimationFrame to, float fromK, float toK)
        {
            // For example, X 0 to X 10 with fromK 0.7 and toK 0.3 gives 3; each axis is written
            // through its own setter.
            Source.PositionX = from.PositionX * fromK + to.PositionX * toK;
            Source.PositionY = from.PositionY * fromK + to.PositionY * toK;
            Source.PositionZ = from.PositionZ * fromK + to.PositionZ * toK;
            return true;
        }
    }
}
