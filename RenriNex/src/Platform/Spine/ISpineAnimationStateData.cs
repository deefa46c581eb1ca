/*
 * Declares disposable mix times between pairs of animations, from which animation states are
 * created.
 */
using System;

namespace RenriNex.Platform.Spine
{
    public interface ISpineAnimationStateData : IDisposable
    {
        void SetMix(ISpineAnimation from, ISpineAnimation to, float time);

        ISpineAnimationState CreateState();
    }
}
