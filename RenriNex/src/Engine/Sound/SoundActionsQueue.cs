/*
 * Sound requests are queued here and carried out later in one batch. SoundSystem puts an action
 * and its target item into a fixed ring of 65536 entries that are created once and then reused.
 * Execute later drains the ring and runs each action on its item. Enqueue and Execute take the
 * same lock, so a caller that enqueues while a drain is under way waits for it to finish. Each
 * action is a shared instance, and volume actions come from a prebuilt table, so queuing a request
 * allocates nothing.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Platform;

namespace RenriNex.Engine.Sound
{


    public class SoundActionsQueue
    {
        /// <summary>
        /// Both indices are ushort, so incrementing past 65535 wraps to 0, which matches the array
        /// length and turns the array into a ring without any modulo.
        /// </summary>
        private ushort _head;
        private ushort _tail;
        private readonly SoundActionEntry[] _items = new SoundActionEntry[65536];

        public SoundActionsQueue()
        {
            // Every slot is filled up front; Enqueue only overwrites the fields of an existing
            // entry.
            for (var i = 0; i < _items.Length; i++)
                _items[i] = new SoundActionEntry();
        }

        public void Enqueue(SoundAction action, ISoundSystemItem item)
        {
            lock (_items)
            {
                var entry = _items[_tail++];
                entry.Action = action;
                entry.Item = item;
            }

        }

        public bool IsEmpty
        {
            // Head equal to tail means nothing is pending; entries between them are waiting to
            // run.
            get { return _tail == _head; }
        }

        public SoundActionEntry Dequeue()
        {
            // Takes no lock of its own; Execute calls it while already holding the lock on _items.
            return _items[_head++];
        }

        public void Execute()
        {
            lock (_items)
            {
                // Actions run inside the lock, so anything an action does must not call Enqueue
                // from another thread that this drain waits on.
                while (!IsEmpty)
                {
                    var entry = Dequeue();
                    entry.Action.Do(entry.Item);
                    // The item is null for StopAllTracks; for the others, clearing the pending
                    // status lets the item's state getters report the native state again.
                    if (entry.Item != null)
                    {
                        entry.Item.QueuedStatus = SoundQueuedStatus.None;
                    }
                }
            }
        }

    }

    public class SoundActionEntry
    {
        /// <summary>
        /// None does nothing, so an entry that is run before it is filled has no effect.
        /// </summary>
        public SoundAction Action = SoundAction.None;
        public ISoundSystemItem Item;
    }


    public abstract class SoundAction
    {
        /// <summary>
        /// One hundred prebuilt instances holding volumes 0.00 to 0.99, so a volume request picks
        /// an existing object.
        /// </summary>
        private static readonly SoundActionSetVolume[] SetVolume;

        public static SoundActionNone None;
        public static SoundActionPlayUnLopped PlayUnLopped;
        public static SoundActionPlayLopped PlayLopped;
        public static SoundActionStop Stop;
        public static SoundActionReleaseResources ReleaseResources;
        public static SoundActionPause Pause;
        public static SoundActionResume Resume;
        public static SoundActionStopAllTracks StopAllTracks;

        public abstract void Do(ISoundSystemItem item);

        public static SoundActionSetVolume GetSetVolumeAction(float volume)
        {
            // Maps 0..1 onto indices 0..99 and clamps anything outside: 1.0 gives 99, whose entry
            // holds 0.99; 0 gives 0; 2.0 gives 198, which is clamped to 99.
            var i = MathF.Clamp((int)MathF.Round(volume * (SetVolume.Length - 1)), 0, SetVolume.Length - 1);
            return SetVolume[i];
        }

        static SoundAction()
        {
            None = new SoundActionNone();
            PlayUnLopped = new SoundActionPlayUnLopped();
            PlayLopped = new SoundActionPlayLopped();
            Stop = new SoundActionStop();
            ReleaseResources = new SoundActionReleaseResources();
            Pause = new SoundActionPause();
            Resume = new SoundActionResume();
            StopAllTracks =  new SoundActionStopAllTracks();
            SetVolume = new SoundActionSetVolume[100];
            for (var i = 0; i < SetVolume.Length; i++)
            {
                SetVolume[i] = new SoundActionSetVolume() { Volume = i / 100f };
            }
        }
    }

    public class SoundActionNone : SoundAction
    {
        public override void Do(ISoundSystemItem item)
        {

        }
    }

    public class SoundActionStopAllTracks : SoundAction
    {
        /// <summary>
        /// Ignores the item, which is null when SoundSystem.StopAllTracks queues this action.
        /// </summary>
        public override void Do(ISoundSystemItem item)
        {
            PlatformFacade.SoundTracksPlayer.StopAll();
        }
    }

    public class SoundActionPlayUnLopped : SoundAction
    {

        public override void Do(ISoundSystemItem item)
        {
            item.Play(false);
        }
    }

    public class SoundActionPlayLopped : SoundAction
    {
        public override void Do(ISoundSystemItem item)
        {
            item.Play(true);
        }
    }

    public class SoundActionSetVolume : SoundAction
    {
        public float Volume;

        public override void Do(ISoundSystemItem item)
        {
            item.SetVolume(Volume);
        }
    }

    public class SoundActionStop : SoundAction
    {
        public override void Do(ISoundSystemItem item)
        {
            item.Stop();
        }
    }

    public class SoundActionReleaseResources : SoundAction
    {

        public override void Do(ISoundSystemItem item)
        {
            item.ReleaseResources();
        }
    }

    public class SoundActionPause : SoundAction
    {

        public override void Do(ISoundSystemItem item)
        {
            item.Pause();
        }
    }

    public class SoundActionResume : SoundAction
    {

        public override void Do(ISoundSystemItem item)
        {
            item.Resume();
        }
    }
}
