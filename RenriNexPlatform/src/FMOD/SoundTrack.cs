/*
 * Loads a whole music file from memory as a looping FMOD stream and plays it on one channel at a
 * time in the player's music group. Play always restarts: it stops the current channel, starts a
 * new paused one, sets its group and the stored volume, and only then unpauses it, so no audio
 * comes out before the settings apply. Pause, Resume, Stop and SetVolume act only on the current
 * channel, and Dispose stops that channel before releasing the stream.
 */
namespace RenriNex.Platform.Sound.Fmod
{
    /// <summary>
    /// A music track: an FMOD stream that loops, played in the music group.
    /// </summary>
    public class SoundTrack : ISoundTrack
    {
        private readonly SoundTracksPlayer _player;
        private FMOD.Sound _sound;
        private FMOD.Channel _channel;
        /// <summary>
        /// Kept so that a volume set before Play, or between plays, is applied to each new channel.
        /// </summary>
        private float _volume = 1.0f;

        public SoundTrack(SoundTracksPlayer player, byte[] data)
        {
            _player = player;
            var info = new FMOD.CREATESOUNDEXINFO { cbsize = System.Runtime.InteropServices.Marshal.SizeOf(typeof(FMOD.CREATESOUNDEXINFO)), length = (uint)data.Length };
            // length tells FMOD how many bytes of data to read, because OPENMEMORY passes a buffer
            // instead of a file name.
            _player.System.createStream(data, FMOD.MODE.OPENMEMORY | FMOD.MODE.CREATESTREAM | FMOD.MODE.LOOP_NORMAL, ref info, ref _sound);
        }

        /// <summary>
        /// Whether the track's channel plays now (paused counts as playing).
        /// </summary>
        public bool IsPlaying
        {
            get
            {
                var playing = false;
                if (_channel != null)
                {
                    _channel.isPlaying(ref playing);
                }
                return playing;
            }
        }

        /// <summary>
        /// Starts from the beginning; the channel is set up paused, then let go.
        /// </summary>
        public void Play()
        {
            Stop();
            // When createStream failed, _sound stays null and Play does nothing, so IsPlaying
            // stays false.
            if (_sound == null)
            {
                return;
            }
            _player.System.playSound(FMOD.CHANNELINDEX.FREE, _sound, true, ref _channel);
            // playSound can leave the channel null, and then the track stays stopped.
            if (_channel == null)
            {
                return;
            }
            _channel.setChannelGroup(_player.Music);
            _channel.setVolume(_volume);
            _channel.setPaused(false);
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

        public void Stop()
        {
            if (_channel != null)
            {
                _channel.stop();
                // Clearing the reference makes later Pause, Resume and SetVolume calls skip the
                // channel, and makes IsPlaying report false.
                _channel = null;
            }
        }

        public void SetVolume(float volume)
        {
            _volume = volume;
            if (_channel != null)
            {
                _channel.setVolume(volume);
            }
        }

        public void Dispose()
        {
            Stop();
            if (_sound != null)
            {
                _sound.release();
                _sound = null;
            }
        }
    }
}
