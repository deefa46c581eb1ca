/*
 * Registry of sound sources by key. Plain sounds play independently. Voice requests go through
 * PlayStateSound, which keeps one voice in _actual and refuses to interrupt it while it plays. The
 * static NoVoices flag, true by default, turns voice requests in every controller into plain
 * plays. Unknown keys play nothing and return ScriptCommandState.Empty.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Platform.Sound;
using RenriNex.Script;

namespace RenriNex.Objects.Behaviors.States
{
    public class SoundController
    {
        private ISoundSource _actual;
        private readonly Dictionary<string, ISoundSource> _sounds = new Dictionary<string, ISoundSource>();
        /// <summary>
        /// Static, so it applies to all controllers at once.
        /// </summary>
        public static bool NoVoices = true;

        public bool IsSoundPlaying(string key)
        {
            // Indexes directly, so an unregistered key throws KeyNotFoundException.
            return _sounds[key].IsPlaying;
        }

        public SoundController()
        {
        }

        public bool ContainsKey(string key)
        {
            return _sounds.ContainsKey(key);
        }

        public ISoundSource AddSound(ISoundSource soundSource, SoundType soundType = SoundType.Voice)
        {
            // Sources with no name are skipped and null is returned; a name already registered
            // makes Dictionary.Add throw ArgumentException.
            if (soundSource == null)
            {
                return null;
            }
            if (soundSource.Name == null)
            {
                return null;
            }
            _sounds.Add(soundSource.Name, soundSource);
            return soundSource;
        }

        public ISoundSource AddSound(string key, ISoundSource soundSource, SoundType soundType)
        {
            // Registers under an explicit key, accepting a null source; a duplicate key throws.
            _sounds.Add(key, soundSource);
            return soundSource;
        }

        public void PlaySound(INamed named, bool circled = false)
        {
            Play(named, false, circled);
        }

        public void PlayVoice(INamed named)
        {
            Play(named, !NoVoices, false);
        }


        public void PlaySound(string key, bool circled)
        {
            Play(key, false, circled);
        }

        public ScriptCommandState PlayVoice(string key)
        {
            return Play(key, !NoVoices, false);
        }

        public void Play(INamed named, bool voice, bool circled)
        {
            // A null object or name becomes an empty key, which is then looked up like any other
            // key.
            var key = named == null ? string.Empty : named.Name ?? string.Empty;
            Play(key, voice, circled);
        }

        public ScriptCommandState PlayStateSound(ISoundSource sound, bool circled)
        {
            // While the current voice is playing, the request is ignored and the current voice's
            // state is returned: with voice A playing, a request for B returns A's state and B
            // does not start.
            if (_actual != null && _actual.IsPlaying)
            {
                return _actual.PlayState;
            }
            if (_actual != null)
            {
                _actual.Stop();
            }

            // A null sound still replaces the finished voice, leaving no current voice and
            // returning Empty.
            _actual = sound;
            if (_actual != null)
            {
                _actual.Play(circled);
                return _actual.PlayState;
            }
            return ScriptCommandState.Empty;
        }

        public void FillActualVoices(List<ISoundSource> sounds)
        {
            // The list is cleared first, then filled with registered sources that are playing on
            // the Voice channel, whichever way they were started.
            sounds.Clear();
            foreach (var pair in _sounds)
            {
                if (pair.Value != null && pair.Value.IsPlaying && pair.Value.Chanel == SoundEffectChanel.Voice)
                {
                    sounds.Add(pair.Value);
                }
            }
        }

        public ScriptCommandState Play(string key, bool voice, bool circled)
        {
            var sound = _sounds.ContainsKey(key)
                            ? _sounds[key]
                            : null;

            // Voice requests take the exclusive path even when the key is unknown.
            if (voice)
            {
                return PlayStateSound(sound, circled);
            }

            if (sound != null)
            {
                sound.Play(circled);
                return sound.PlayState;
            }

            return ScriptCommandState.Empty;
        }

        public bool IsAnyVoicePlaying()
        {
            // Reflects only voices started through PlayStateSound.
            return _actual != null && _actual.IsPlaying;
        }
    }
}
