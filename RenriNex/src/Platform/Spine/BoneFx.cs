/*
 * Enumerates the bone effects passed to ISpineSkeletonBone.SetFx, with explicit values zero, one
 * and two.
 */
namespace RenriNex.Platform.Spine
{
    public enum BoneFx
    {
        None = 0,
        IgnoreLight = 1,
        Blur = 2
    }
}
