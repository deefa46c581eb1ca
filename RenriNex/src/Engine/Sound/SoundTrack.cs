/*
 * A sound track whose play, pause, resume, stop and volume requests go through the shared sound
 * queue and take effect on the next update.
 */
using RenriNex.Platform.Sound;

namespace RenriNex.Engine.Sound
{
    public class SoundTrack : SoundItem
    {
        private readonly SoundSystemSoundTrack _soundTrack;

        public SoundTrack(ISoundTrack soundTrack)
        {
            _soundTrack = new SoundSystemSoundTrack(soundTrack);
        }

        public void Play()
        {
            // Always requests a looped play, so the track's QueuedStatus becomes
            // QueuedForPlayLopped.
            SoundSystem.Play(_soundTrack, true);
        }

        public void Pause()
        {
            SoundSystem.Pause(_soundTrack);
        }

        public void Resume()
        {
            SoundSystem.Resume(_soundTrack);
        }

        public void Stop()
        {
            SoundSystem.Stop(_soundTrack);
        }

        public void SetVolume(float volume)
        {
            SoundSystem.SetVolume(_soundTrack, volume);
        }

        public static void StopAll()
        {
            // Queues the stop-all action rather than stopping the tracks immediately.
            SoundSystem.StopAllTracks();
        }
    }

}
