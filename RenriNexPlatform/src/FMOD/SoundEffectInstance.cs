/*
 * Holds at most one FMOD channel for a shared SoundEffect. Play stops any current channel and asks
 * the effect to start a new one in the group of Chanel with the stored volume. Stop, Pause, Resume
 * and SetVolume act on the channel only when one exists. The volume is remembered, so a later Play
 * applies it.
 */
namespace RenriNex.Platform.Sound.Fmod
{
    /// <summary>
    /// One playing of a sound effect, on its own FMOD channel in the group of its Chanel.
    /// </summary>
    public class SoundEffectInstance : ISoundEffectInstance
    {
        private readonly SoundEffect _effect;
        private FMOD.Channel _channel;
        /// <summary>
        /// Starts at full volume. SetVolume records a change here even with no channel, and the
        /// next Play passes it to SoundEffect.Start.
        /// </summary>
        private float _volume = 1.0f;

        public SoundEffectInstance(SoundEffect effect)
        {
            _effect = effect;
        }

        public string UserData { get; set; }

        public SoundEffectChanel Chanel { get; set; }

        public void SetVolume(float volume)
        {
            _volume = volume;
            if (_channel != null)
            {
                _channel.setVolume(volume);
            }
        }

        public void Play(bool loop)
        {
            // Releasing the old channel first keeps an instance from playing over itself, so a
            // second Play restarts from the beginning.
            Stop();
            IsLooped = loop;
            // Start returns null when the effect has no sound or FMOD gives no channel. The
            // instance then stays stopped, and IsStoped reports true.
            _channel = _effect.Start(Chanel, loop, _volume);
        }

        public void Stop()
        {
            if (_channel != null)
            {
                _channel.stop();
                _channel = null;
            }
        }

        /// <summary>
        /// True once the channel has ended, been stopped, or was never started.
        /// </summary>
        public bool IsStoped
        {
            get
            {
                var playing = false;
                // A channel that ended on its own is still referenced, so FMOD is asked whether it
                // still plays instead of relying on the reference alone.
                if (_channel != null)
                {
                    _channel.isPlaying(ref playing);
                }
                return !playing;
            }
        }

        public bool IsLooped { get; private set; }

        public float Duration
        {
            get { return _effect.Duration; }
        }

        public void Pause()
        {
            if (_channel != null)
            {
                _channel.setPaused(true);
            }
        }

        public void Resume()
        {
            if (_channel != null)
            {
                _channel.setPaused(false);
            }
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
