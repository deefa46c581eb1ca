/*
 * Wraps a platform sound effect, playing and stopping it directly rather than through the sound
 * queue. CreateInstance produces queued SoundEffectInstance wrappers and records them in
 * Instances.
 */
using System.Collections.Generic;
using RenriNex.Platform.Sound;

namespace RenriNex.Engine.Sound
{
	public class SoundEffect
	{
		private readonly ISoundEffect _soundEffect;

		public List<SoundEffectInstance> Instances = new List<SoundEffectInstance>();

		public SoundEffectInstance CreateInstance()
		{
			var instance = new SoundEffectInstance(_soundEffect.CreateInstance());
			Instances.Add(instance);
			return instance;
		}

		public SoundEffect(ISoundEffect soundEffect)
		{
			_soundEffect = soundEffect;
		}

		public void Play(bool loop)
		{
			_soundEffect.Play(loop);
		}

		public void Stop()
		{
			_soundEffect.Stop();
		}

		public void ReleaseResources()
		{
            _soundEffect.Dispose();
		}

		/// <summary>
		/// Releases the native instances and then clears the list, so CreateInstance starts a fresh
		/// set.
		/// </summary>
		public void ReleaseInstances()
		{
            _soundEffect.ReleaseInstances();
		    Instances.Clear();
		}

        /// <summary>
        /// Does the same as ReleaseResources and disposes the native effect.
        /// </summary>
        public void Dispose()
        {
            _soundEffect.Dispose();
        }
    }

}
