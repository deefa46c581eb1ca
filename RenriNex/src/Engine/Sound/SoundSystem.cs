/*
 * Queues play, stop, pause and resume on an item and records the pending request in the item's
 * QueuedStatus, so state queries reflect it at once. SetVolume and ReleaseResources queue without
 * changing QueuedStatus. Update drains the queue, and the queue resets QueuedStatus to None after
 * each action.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;

namespace RenriNex.Engine.Sound
{
    public class SoundSystem 
    {
        private readonly SoundActionsQueue _queue = new SoundActionsQueue();

        public void Play(ISoundSystemItem item, bool looped)
        {
            _queue.Enqueue(looped ? SoundAction.PlayLopped : SoundAction.PlayUnLopped, item);
            // Looped play sets QueuedForPlayLopped, which makes IsLooped true on an effect
            // instance before it actually starts.
            item.QueuedStatus = looped ? SoundQueuedStatus.QueuedForPlayLopped : SoundQueuedStatus.QueuedForPlay;
        }

        public void Stop(ISoundSystemItem item)
        {
            _queue.Enqueue(SoundAction.Stop, item);
            item.QueuedStatus = SoundQueuedStatus.QueuedForStop;
        }

        public void Pause(ISoundSystemItem item)
        {
            _queue.Enqueue(SoundAction.Pause, item);
            item.QueuedStatus = SoundQueuedStatus.QueuedForPause;
        }

        public void Resume(ISoundSystemItem item)
        {
            _queue.Enqueue(SoundAction.Resume, item);
            item.QueuedStatus = SoundQueuedStatus.QueuedForResume;
        }

        public void SetVolume(ISoundSystemItem item, float volume)
        {
            _queue.Enqueue(SoundAction.GetSetVolumeAction(volume), item);
        }

        public void  ReleaseResources(ISoundSystemItem item)
        {
            _queue.Enqueue(SoundAction.ReleaseResources, item);
        }

        public void StopAllTracks()
        {
            // Queued with a null item; the action ignores it and the drain skips the status reset.
            _queue.Enqueue(SoundAction.StopAllTracks, null);
        }

        /// <summary>
        /// delta is not used; each call runs every action queued so far.
        /// </summary>
        public void Update(float delta)
        {
            _queue.Execute();
        }


    }
}
