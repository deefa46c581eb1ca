/*
 * Keeps sound sources under string keys and plays them either as plain sounds, which start
 * independently, or as voices. Voices go through PlayStateSound, so only one voice source is
 * current and the previous one is stopped.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using System.Collections.Generic;

namespace StandartBehaviors.Strongmen.Common.States
{
    public class SoundController
    {
        private readonly Dictionary<string, ISoundSource> _sounds = new Dictionary<string, ISoundSource>();
        /// <summary>
        /// Shared by every controller. While true, PlayVoice passes voice = false, so voices play
        /// like plain sounds without stopping one another.
        /// </summary>
        public static bool NoVoices = true;

        private ISoundSource _actual;

        public bool IsSoundPlaying(string key)
        {
            return _sounds[key].IsPlaying;
        }

        /// <summary>
        /// Returns null and registers nothing for a null source or a source whose Name is null,
        /// such as EmptySoundSource; a duplicate name throws ArgumentException.
        /// </summary>
        public ISoundSource AddSound(ISoundSource soundSource, SoundType soundType)
        {
            if (soundSource == null)
                return null;

            var name = soundSource.Name;
            if (name == null) 
                return null;

            _sounds.Add(soundSource.Name, soundSource);

            return soundSource;
        }

        public ISoundSource AddSound(string key, ISoundSource soundSource, SoundType soundType)
        {
            _sounds.Add(key, soundSource);

            return soundSource;
        }

        public void PlaySound(INamed named, bool circled)
        {
            Play(named, false, circled);
        }

        public void PlayVoice(INamed named)
        {
            Play(named, !NoVoices, false);
        }

        public void PlaySound(string key, bool circled = false)
        {
            Play(key, false, circled);
        }

        public void PlayVoice(string key)
        {
            Play(key, !NoVoices, false);
        }

        public void Play(INamed named, bool voice, bool circled)
        {
            var key = named == null ? string.Empty : named.Name;
            Play(key, voice, circled);
        }

        public void PlayStateSound(ISoundSource sound, bool circled)
        {
            // Playing the current source again is ignored; passing null stops the current one and
            // leaves none.
            if (sound == _actual)
                return;

            if (_actual != null)
                _actual.Stop();

            _actual = sound;

            if (_actual != null)
                _actual.Play(circled);
        }

        public void Play(string key, bool voice, bool circled)
        {
            // Unknown keys give null: a plain play then does nothing, while a voice play stops the
            // current voice.
            var sound = _sounds.ContainsKey(key) ? _sounds[key] : null;

            if (!voice)
            {
				if (sound != null)
                    sound.Play(circled);
            }
            else
            {
                PlayStateSound(sound, circled);
            }
        }
    }
}
