/*
 * Declares one instance of a sound effect with its own channel, volume, loop and stop state,
 * duration, pause and resume, plus a user data string.
 */
namespace RenriNex.Platform.Sound
{
    public interface ISoundEffectInstance : IPlatformResource
    {
        string UserData { get; set; }

        SoundEffectChanel Chanel { get; set; }

        void SetVolume(float volume);

        void Play(bool loop);

        void Stop();

        bool IsStoped { get; }

        bool IsLooped { get; }

        float Duration { get; }

        void Pause();

        void Resume();
    }
}
