/*
 * Declares a disposable music track with play, pause, resume, stop and volume.
 */
using System;

namespace RenriNex.Platform.Sound
{
    public interface ISoundTrack : IDisposable
    {
        void Play();

        void Pause();

        void Resume();

        void Stop();

        void SetVolume(float volume);
    }
}
