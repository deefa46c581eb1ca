/*
 * Declares a loaded sound effect that either plays directly or creates separately controlled
 * instances.
 */
namespace RenriNex.Platform.Sound
{
    public interface ISoundEffect : IPlatformResource
    {
        ISoundEffectInstance CreateInstance();

        void ReleaseInstances();

        void Play(bool loop);

        void Stop();
    }
}
