using System.IO;
using RenriNex.Utilities;

namespace RenriNex.Platform.Sound.Fmod
{
    /// <summary>
    /// Plays the game's music and sounds through the app's FMOD system: music, effects and voices
    /// each go to their own channel group, whose volume comes from Settings and which the sound
    /// and music switches mute. The resource bundle hands it the sound files to load.
    /// </summary>
    public class SoundTracksPlayer : ISoundTracksPlayer
    {
        private FMOD.ChannelGroup _music;
        private FMOD.ChannelGroup _effects;
        private FMOD.ChannelGroup _voices;

        public SoundTracksPlayer()
        {
            var system = System;
            system.createChannelGroup("music", ref _music);
            system.createChannelGroup("effects", ref _effects);
            system.createChannelGroup("voices", ref _voices);
            Invalidate();
        }

        internal FMOD.System System
        {
            get { return SoundSystem.Instance.LowLevelSystem; }
        }

        internal FMOD.ChannelGroup Music
        {
            get { return _music; }
        }

        internal FMOD.ChannelGroup GetGroup(SoundEffectChanel chanel)
        {
            return chanel == SoundEffectChanel.Voice ? _voices : _effects;
        }

        /// <summary>
        /// A music track from the whole file; the stream is read and closed.
        /// </summary>
        public ISoundTrack LoadSoundTrack(Stream stream)
        {
            return new SoundTrack(this, ReadAll(stream));
        }

        public ISoundEffect LoadSoundEffect(Stream stream)
        {
            return new SoundEffect(this, ReadAll(stream));
        }

        #region Implementation of ISoundTracksPlayer

        public void SetSoundEnabled(bool value)
        {
            _effects.setMute(!value);
            _voices.setMute(!value);
        }

        public void SetMusicEnabled(bool value)
        {
            _music.setMute(!value);
        }

        public void StopAll()
        {
            _music.stop();
            _effects.stop();
            _voices.stop();
        }

        /// <summary>
        /// Takes the volumes from Settings again.
        /// </summary>
        public void Invalidate()
        {
            _music.setVolume(Settings.Default.MusicVolume);
            _effects.setVolume(Settings.Default.SoundEffectVolume);
            _voices.setVolume(Settings.Default.SoundVoiceVolume);
        }

        #endregion

        private static byte[] ReadAll(Stream stream)
        {
            using (stream)
            using (var memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }
    }
}
