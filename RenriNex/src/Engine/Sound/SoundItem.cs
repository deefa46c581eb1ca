/*
 * Every SoundItem subclass sends its requests to one static SoundSystem. Play, Stop and the other
 * calls only enqueue an action, and UpdateSoundSystem later runs everything queued.
 * SoundEffectInstance wraps its native instance in SoundSystemSoundEffectInstance, so its state
 * getters also take pending requests into account.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Platform.Sound;

namespace RenriNex.Engine.Sound
{
    public class SoundItem
    {
        /// <summary>
        /// Static, so every SoundEffectInstance and SoundTrack shares a single queue.
        /// </summary>
        protected static SoundSystem SoundSystem = new SoundSystem();

        /// <summary>
        /// Until this runs, queued play, stop, pause, volume and release requests have no effect;
        /// delta is passed on, but SoundSystem.Update does not use it.
        /// </summary>
        public static void UpdateSoundSystem(float delta)
        {
            SoundSystem.Update(delta);
        }
    }

    public class SoundEffectInstance : SoundItem
    {
        private readonly SoundSystemSoundEffectInstance _soundEffectInstance;

        /// <summary>
        /// Reads the native instance from the wrapper.
        /// </summary>
        public ISoundEffectInstance NativeInstance => _soundEffectInstance?.NativeInstance;

        public SoundEffectInstance(ISoundEffectInstance soundEffectInstance)
        {
            _soundEffectInstance = new SoundSystemSoundEffectInstance(soundEffectInstance);
        }

        public bool IsLooped
        {
            get { return _soundEffectInstance.IsLooped; }
        }

        /// <summary>
        /// Reports a queued Stop as stopped before the queue runs, and a queued Play as not
        /// stopped.
        /// </summary>
        public bool IsStoped
        {
            get { return _soundEffectInstance.IsStoped; }
        }

        public float Duration
        {
            get { return _soundEffectInstance.Duration; }
        }

        /// <summary>
        /// Sets the channel immediately on the native instance, without going through the queue.
        /// </summary>
        public SoundEffectChanel Chanel
        {
            get { return _soundEffectInstance.Chanel; }
            set { _soundEffectInstance.Chanel = value; }
        }

        public void Play(bool loop)
        {
            SoundSystem.Play(_soundEffectInstance, loop);
        }

        public void SetVolume(float volume)
        {
            SoundSystem.SetVolume(_soundEffectInstance, volume);
        }

        public void Stop()
        {
            SoundSystem.Stop(_soundEffectInstance);
        }

        public void ReleaseResources()
        {
            SoundSystem.ReleaseResources(_soundEffectInstance);
        }

        public void Pause()
        {
            SoundSystem.Pause(_soundEffectInstance);
        }

        public void Resume()
        {
            SoundSystem.Resume(_soundEffectInstance);
        }
    }

    
}
