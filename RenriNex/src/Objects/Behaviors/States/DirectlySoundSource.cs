/*
 * Adapts a SoundSource scene object to ISoundSource, reading state, channel, progress and playing
 * status from its SoundComponent and falling back to defaults when that component is missing.
 * Playing restarts the source and stopping disables it.
 */
using RenriNex.Objects.Models.Entities;
using RenriNex.Platform.Sound;
using RenriNex.Script;

namespace RenriNex.Objects.Behaviors.States
{
    public class DirectlySoundSource : ISoundSource
    {
        /// <summary>
        /// Empty when there is no component, so callers see an idle source rather than a null.
        /// </summary>
        public ScriptCommandState PlayState => _source?.SoundComponent == null ? ScriptCommandState.Empty : _source.SoundComponent.GetState();

        public SoundEffectChanel Chanel => _source?.SoundComponent == null ? SoundEffectChanel.Effect : (SoundEffectChanel)_source.SoundComponent.SoundChanel;

        public string Name
        {
            get;
            set;
        }

        public float Percent
        {
            get
            {
                if (IsPlaying == false)
                {
                    return 1f;
                }

                if (_source?.SoundComponent == null)
                {
                    return 1f;
                }

                // Progress as a fraction: actual time 1.5 of duration 3 gives 0.5; idle or
                // component-less sources report 1, as if finished.
                return _source.SoundComponent.GetActualTime() / _source.SoundComponent.Duration;
            }
        }

        private readonly SoundSource _source;

        public DirectlySoundSource(SoundSource source, string name)
        {
            _source = source;
            Name = name;

            // Disabled on creation, the same state Stop leaves it in.
            _source.Enabled = false;
        }

        public bool IsPlaying
        {
            get
            {
                if (_source?.SoundComponent == null)
                {
                    return false;
                }

                return _source.SoundComponent.IsPlaying;
            }
        }

        public void Stop()
        {
            _source.Enabled = false;
        }

        public void Play(bool circled)
        {
            _source.Restart(circled);
        }

        public void SetVolume(float volume)
        {
            _source?.SoundComponent?.SetVolume(volume);
        }
    }
}
