/*
 * Adapts a platform sound track to the queue's item interface, forwarding each queued action to
 * the track.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Platform;
using RenriNex.Platform.Sound;

namespace RenriNex.Engine.Sound
{

    public class SoundSystemSoundTrack : ISoundSystemItem
    {
        private readonly ISoundTrack _soundTrack;

        public SoundSystemSoundTrack(ISoundTrack soundTrack)
        {
            _soundTrack = soundTrack;
        }

        /// <summary>
        /// Only stored here; it is not passed to the platform track.
        /// </summary>
        public SoundEffectChanel Chanel { get; set; }
        public SoundQueuedStatus QueuedStatus { get; set; }

        /// <summary>
        /// The looped flag is ignored; the platform track's Play takes no argument.
        /// </summary>
        public void Play(bool looped)
        {
            _soundTrack.Play();
        }

        public void ReleaseResources()
        {
        
        }

        public void Pause()
        {
            _soundTrack.Pause();
        }

        public void Resume()
        {
            _soundTrack.Resume();
        }


        public void Stop()
        {
            _soundTrack.Stop();
        }

        public void SetVolume(float volume)
        {
            _soundTrack.SetVolume(volume);
        }

        /// <summary>
        /// Calls the platform directly, bypassing the queue.
        /// </summary>
        public static void StopAll()
        {
            PlatformFacade.SoundTracksPlayer.StopAll();
        }
    }
}
