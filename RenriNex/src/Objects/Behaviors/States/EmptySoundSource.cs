/*
 * Stands in where no sound exists: it reports Empty state, the Effect channel, no name and
 * finished progress, and only tracks a playing flag.
 */
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Platform.Sound;
using RenriNex.Script;

namespace RenriNex.Objects.Behaviors.States
{
    public class EmptySoundSource : ISoundSource
    {
        public ScriptCommandState PlayState => ScriptCommandState.Empty;

        public SoundEffectChanel Chanel => SoundEffectChanel.Effect;

        public string Name => null;

        public float Percent => 1f;

        [BranoniaPropertyIgnore]
        public bool IsPlaying { get; private set; }

        public void Stop()
        {
            IsPlaying = false;
        }

        public void Play(bool circled)
        {
            // A looped play keeps IsPlaying true until Stop; a one-shot play leaves it false at
            // once.
            IsPlaying = circled;
        }

        public void SetVolume(float volume)
        {
        }
    }
}
