/*
 * Declares a named skeleton bone with a position and a settable BoneFx.
 */
using RenriNex.Mathematics;

namespace RenriNex.Platform.Spine
{
    public interface ISpineSkeletonBone
    {
        string Name { get; }

        Vector GetPosition();

        void SetFx(BoneFx fx);
    }
}
