/*
 * Plays the sound components a Dummy holds, choosing one at random on each Play and stopping the
 * previously chosen one first. Stop and IsPlaying act on the last chosen component only.
 */
using System.Linq;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using RenriNex.Mathematics;

namespace StandartBehaviors.Strongmen.Common.States
{
    public class DymmySoundSource : ISoundSource
    {
        private SoundComponent _actual;

        private readonly SoundComponent[] _all;

        public DymmySoundSource(Dummy source)
        {
            // Components are collected once here; components added to the Dummy later are not
            // seen.
            _all = source.Components.OfType<SoundComponent>().ToArray();
            Name = source.Name;
        }

        public string Name { get; private set; }

        public bool IsPlaying
        {
            get
            {
                return _actual != null && _actual.IsPlaying;
            }
        }

        public void Stop()
        {
            if (_actual != null)
                _actual.Stop(0);
        }

        public void Play(bool circled)
        {
            // With no components Play does nothing and IsPlaying stays false.
            if (_all.Length == 0)
                return;

            if (_actual != null)
            {
                if (_actual.IsPlaying)
                    _actual.Stop(0);
            }

            _actual = _all[MathF.Random(0, _all.Length - 1)];

            _actual.Play(circled);
        }
    }
}
