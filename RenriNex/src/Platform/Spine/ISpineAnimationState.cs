/*
 * Declares playback state for Spine animations: reading and setting time, advancing by a delta,
 * and applying the pose to a skeleton. Animations are set directly or added with a delay. Events
 * are read through GetEventsIndices, which writes into a caller-supplied array, and through
 * GetCustomEvents.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Platform.Spine
{
    public interface ISpineAnimationState : IDisposable
    {
        float GetTime();

        void SetTime(float time);

        void Update(float delta);

        void Apply(ISpineSkeleton skeleton);

        void SetAnimation(ISpineAnimation animation, bool loop, bool normalize = false);

        void AddAnimation(ISpineAnimation animation, bool loop, float delay);

        int GetEventsIndices(int[] indices);

        List<SpineAnimationEvent> GetCustomEvents();

        int GetEventsLimit();
    }
}
