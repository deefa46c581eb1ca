/*
 * Plays one randomly chosen SoundComponent from all those attached to a Dummy. The constructor
 * collects the components once; each Play stops the previous pick if it is still playing and picks
 * again, while state, channel and progress queries follow the last pick, falling back to Empty and
 * Effect before any Play.
 */
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using RenriNex.Platform.Sound;
using RenriNex.Script;

namespace RenriNex.Objects.Behaviors.States
{
    public class DymmySoundSource : ISoundSource
    {
        public ScriptCommandState PlayState => _actual == null ? ScriptCommandState.Empty : _actual.GetState();

        public SoundEffectChanel Chanel => _actual == null ? SoundEffectChanel.Effect : (SoundEffectChanel)_actual.SoundChanel;

        public string Name { get; private set; }

        public float Percent
        {
            get
            {
                if (IsPlaying == false)
                {
                    return 1f;
                }

                return _actual.GetActualTime() / _actual.Duration;
            }
        }

        public bool IsPlaying => PlayState.IsExecuting;

        private SoundComponent _actual;
        private readonly SoundComponent[] _all;

        public DymmySoundSource(Dummy source)
        {
            _all = source.Components.OfType<SoundComponent>().ToArray();
            Name = source.Name;
        }

        public void Stop()
        {
            if (_actual != null)
            {
                _actual.Stop(0f);
            }
        }

        public void Play(bool circled)
        {
            // With no components Play does nothing and _actual stays as it was.
            if (_all.Length == 0)
            {
                return;
            }

            if (_actual != null && _actual.IsPlaying)
            {
                _actual.Stop(0f);
            }

            _actual = _all[MathF.Random(0, _all.Length - 1)];
            _actual.Play(circled);
        }

        public void SetVolume(float volume)
        {
            if (_all == null)
            {
                return;
            }

            // Volume goes to every component, not just the current pick, so the next random pick
            // plays at the same level.
            foreach (var soundComponent in _all)
            {
                soundComponent.SetVolume(volume);
            }
        }
    }
}
