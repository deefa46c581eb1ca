/*
 * Declares global switches for sound and music, plus stop-all and invalidate calls.
 */
namespace RenriNex.Platform.Sound
{
    public interface ISoundTracksPlayer
    {
        void SetSoundEnabled(bool value);

        void SetMusicEnabled(bool value);

        void StopAll();

        void Invalidate();
    }
}
