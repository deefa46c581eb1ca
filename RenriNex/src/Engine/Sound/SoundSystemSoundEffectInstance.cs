/*
 * Adapts a native effect instance to the queue's item interface. The Play, Stop, Pause, Resume,
 * SetVolume and ReleaseResources calls forward to the native instance when the queue runs them.
 * IsLooped and IsStoped combine the native state with the pending QueuedStatus.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Platform.Sound;

namespace RenriNex.Engine.Sound
{
    public class SoundSystemSoundEffectInstance : ISoundSystemItem
    {
        private readonly ISoundEffectInstance _soundEffectInstance;
        public ISoundEffectInstance NativeInstance => _soundEffectInstance;

        public SoundSystemSoundEffectInstance(ISoundEffectInstance soundEffectInstance)
        {
            _soundEffectInstance = soundEffectInstance;
        }

        public bool IsLooped
        {
            // True as soon as a looped play is queued, even before the native instance plays.
            get { return _soundEffectInstance.IsLooped || QueuedStatus == SoundQueuedStatus.QueuedForPlayLopped; }
        }

        public bool IsStoped
        {
            // With nothing pending, this reports the native state. A queued Stop counts as stopped
            // even while the sound plays. A queued Play, Pause or Resume counts as not stopped
            // even if the native instance is stopped.
            get { return (_soundEffectInstance.IsStoped && QueuedStatus == SoundQueuedStatus.None) || QueuedStatus == SoundQueuedStatus.QueuedForStop; }
        }

        public float Duration
        {
            get
            {
                return _soundEffectInstance.Duration;
            }
        }

        public SoundEffectChanel Chanel
        {
            get { return _soundEffectInstance.Chanel; }
            set { _soundEffectInstance.Chanel = value; }
        }

        public SoundQueuedStatus QueuedStatus { get; set; }

        public void Play(bool loop)
        {
            _soundEffectInstance.Play(loop);
        }

        public void SetVolume(float volume)
        {
            _soundEffectInstance.SetVolume(volume);
        }

        public void Stop()
        {
            _soundEffectInstance.Stop();
        }

        /// <summary>
        /// Disposes the native instance; its other methods should not be used afterwards.
        /// </summary>
        public void ReleaseResources()
        {
            _soundEffectInstance.Dispose();
        }

        public void Pause()
        {
            _soundEffectInstance.Pause();
        }

        public void Resume()
        {
            _soundEffectInstance.Resume();
        }
    }
}
