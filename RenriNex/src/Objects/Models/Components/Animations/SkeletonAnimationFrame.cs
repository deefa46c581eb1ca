/*
 * A skeleton keyframe whose non-empty Name becomes a custom Spine event at the frame's time.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.Objects.Models.Components.Animations
{
    [GenerateBooster]
    public class SkeletonAnimationFrame : BasicAnimationFrame<Skeleton>, INamed
    {
        public string Name { get; set; }
    }
}
