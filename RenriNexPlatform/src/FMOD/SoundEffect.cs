using System.Collections.Generic;

namespace RenriNex.Platform.Sound.Fmod
{
    /// <summary>
    /// A sound effect: an FMOD sample loaded whole. Each instance plays it on its own channel;
    /// Play and Stop use one instance of the effect's own.
    /// </summary>
    public class SoundEffect : ISoundEffect
    {
        private readonly SoundTracksPlayer _player;
        private readonly List<SoundEffectInstance> _instances = new List<SoundEffectInstance>();
        private FMOD.Sound _sound;
        private SoundEffectInstance _direct;

        public SoundEffect(SoundTracksPlayer player, byte[] data)
        {
            _player = player;
            var info = new FMOD.CREATESOUNDEXINFO { cbsize = System.Runtime.InteropServices.Marshal.SizeOf(typeof(FMOD.CREATESOUNDEXINFO)), length = (uint)data.Length };
            _player.System.createSound(data, FMOD.MODE.OPENMEMORY | FMOD.MODE.CREATESAMPLE | FMOD.MODE.LOOP_OFF, ref info, ref _sound);
        }

        /// <summary>
        /// The length in seconds; 0 when FMOD cannot tell it.
        /// </summary>
        internal float Duration
        {
            get
            {
                uint length = 0;
                if (_sound != null)
                {
                    _sound.getLength(ref length, FMOD.TIMEUNIT.MS);
                }
                return length / 1000.0f;
            }
        }

        /// <summary>
        /// Starts the sample, paused while its group, loop and volume are set, in the group of the
        /// chanel. Null when the effect has no sound.
        /// </summary>
        internal FMOD.Channel Start(SoundEffectChanel chanel, bool loop, float volume)
        {
            if (_sound == null)
            {
                return null;
            }
            FMOD.Channel channel = null;
            _player.System.playSound(FMOD.CHANNELINDEX.FREE, _sound, true, ref channel);
            if (channel == null)
            {
                return null;
            }
            channel.setChannelGroup(_player.GetGroup(chanel));
            channel.setMode(loop ? FMOD.MODE.LOOP_NORMAL : FMOD.MODE.LOOP_OFF);
            channel.setVolume(volume);
            channel.setPaused(false);
            return channel;
        }

        #region Implementation of ISoundEffect

        public ISoundEffectInstance CreateInstance()
        {
            var instance = new SoundEffectInstance(this);
            _instances.Add(instance);
            return instance;
        }

        public void ReleaseInstances()
        {
            foreach (var instance in _instances)
            {
                instance.Dispose();
            }
            _instances.Clear();
        }

        public void Play(bool loop)
        {
            if (_direct == null)
            {
                _direct = new SoundEffectInstance(this);
            }
            _direct.Play(loop);
        }

        public void Stop()
        {
            if (_direct != null)
            {
                _direct.Stop();
            }
        }

        #endregion

        public void Dispose()
        {
            ReleaseInstances();
            Stop();
            if (_sound != null)
            {
                _sound.release();
                _sound = null;
            }
        }
    }
}
