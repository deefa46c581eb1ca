/*
 * Named sound that can be played with a circled flag, stopped and polled.
 */
namespace StandartBehaviors.Strongmen.Common.States
{
    public interface ISoundSource
    {
        string Name { get; }
        bool IsPlaying { get; }

        void Stop();
        void Play(bool circled);
    }
}
