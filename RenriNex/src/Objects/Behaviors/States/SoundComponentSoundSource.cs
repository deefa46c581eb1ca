/*
 * Wraps a single SoundComponent as an ISoundSource, passing state, channel, playback, stop and
 * volume straight to it and taking its name at construction.
 */
using RenriNex.Objects.Models.Components;
using RenriNex.Platform.Sound;
using RenriNex.Script;

namespace RenriNex.Objects.Behaviors.States
{
    public class SoundComponentSoundSource : ISoundSource
    {
        public ScriptCommandState PlayState => _component.GetState();

        public SoundEffectChanel Chanel => (SoundEffectChanel)_component.SoundChanel;

        public string Name { get; private set; }

        public float Percent
        {
            get
            {
                if (IsPlaying == false)
                {
                    return 1f;
                }

                // Fraction of the sound played, for example time 2 of duration 8 gives 0.25; 1
                // when idle.
                return _component.GetActualTime() / _component.Duration;
            }
        }

        private readonly SoundComponent _component;

        public SoundComponentSoundSource(SoundComponent component)
        {
            _component = component;
            // Reading Name means a null component throws here, so the factory passes only non-null
            // components.
            Name = component.Name;
        }

        public bool IsPlaying
        {
            get
            {
                if (_component == null)
                {
                    return false;
                }

                return _component.IsPlaying;
            }
        }

        public void Stop()
        {
            if (_component != null)
            {
                _component.Stop(0f);
            }
        }

        public void Play(bool circled)
        {
            // The circled flag goes straight to the component's Play.
            _component.Play(circled);
        }

        public void SetVolume(float volume)
        {
            _component?.SetVolume(volume);
        }
    }
}
