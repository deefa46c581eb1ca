/*
 * Gives a behavior a skeleton animator and the name of its root bone.
 */
using RenriNex.Objects.Models.Entities;

namespace RenriNex.Objects.Models.Scripting
{
    public interface IBehaviorSkeletonContainer
    {
        Skeleton SkeletonAnimator { get; }
        string RootBoneName { get; }
    }
}
