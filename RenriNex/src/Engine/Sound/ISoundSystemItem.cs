/*
 * Playable sound with a channel and a queued status. It can play with a loop flag, set volume,
 * stop, pause, resume and release its resources.
 */
using RenriNex.Platform.Sound;

namespace RenriNex.Engine.Sound
{
    public interface ISoundSystemItem
    {
        SoundEffectChanel Chanel { get; set; }
        SoundQueuedStatus QueuedStatus { get; set; }
        void Play(bool loop);
        void SetVolume(float volume);
        void Stop();
        void ReleaseResources();
        void Pause();
        void Resume();
    }
}
