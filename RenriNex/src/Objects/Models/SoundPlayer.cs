/*
 * Turns requests to play sound into events on the package's SoundPlayerDelegate, whose subscribers
 * do the actual playback. Each request does nothing when no handler is attached. Separate argument
 * types carry a component, an effect resource or a soundtrack with its fade time. Only the current
 * soundtrack is remembered, so Pause, Resume and Stop act on the track from the last Play call.
 */
using System;
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models
{
    public class SoundArgs: EventArgs
    {
        public SoundComponent Sound;
        public bool Looped;
        public SoundArgs(SoundComponent sound, bool looped)
        {
            Looped = looped;
            Sound = sound;
        }        
    }


    public class SoundEffectArgs : EventArgs
    {
        public ResourceSoundEffect Effect;
        public bool Looped;
        public SoundEffectArgs(ResourceSoundEffect effect, bool looped)
        {
            Looped = looped;
            Effect = effect;
        }
    }

    public class SoundPauseResumeArgs : EventArgs
    {
        public List<Engine.Sound.SoundEffectInstance> PausedInstances=new List<Engine.Sound.SoundEffectInstance>();
    }



    /// <summary>
    /// Keeps no handlers of its own; every call looks up the delegate through the package, so
    /// handlers attached later take effect at once.
    /// </summary>
    public class SoundPlayer
	{
        readonly DataPackage _package;
		/// <summary>
		/// Stays null until Play gets a non-null track, so earlier Pause, Resume or Stop calls send
		/// a null Track.
		/// </summary>
		private ResourceSoundTrack _soundTrack;

		public SoundPlayer(DataPackage package)
		{
			_package = package;
		}

	    public SoundPlayerDelegate Delegate => _package.Delegate.PlayerDelegate;

	    /// <summary>
	    /// Passes the component through as is, including null; only the effect and track methods
	    /// return early on null.
	    /// </summary>
	    [BranoniaBrowsable(true)]
	    public void PlaySound( SoundComponent soundEffect, bool looped )
	    {
	        if (Delegate.PlaySound != null)
			Delegate.PlaySound(this, new SoundArgs(soundEffect, looped));
	    }
		
		[BranoniaBrowsable(true)]
		public void StopSound(SoundComponent soundEffect)
		{
		    if (Delegate.StopSound != null)
				Delegate.StopSound(this, new SoundArgs(soundEffect, false));
		}
	    [BranoniaBrowsable(true)]
	    public void PlayEffect( ResourceSoundEffect soundEffect, bool looped = false )
	    {
			if(soundEffect == null)
				return;
            if (Delegate.PlaySoundEffect != null)
                Delegate.PlaySoundEffect(this, new SoundEffectArgs(soundEffect, looped));
	    }
		
		[BranoniaBrowsable(true)]
		public void StopEffect(ResourceSoundEffect soundEffect)
		{
			if(soundEffect == null)
				return;
			if (Delegate.StopSoundEffect != null)
				Delegate.StopSoundEffect(this, new SoundEffectArgs(soundEffect, false));
		}



		/// <summary>
		/// A null track leaves both the remembered track and any playback unchanged.
		/// </summary>
		[BranoniaBrowsable(true)]
		public void Play(ResourceSoundTrack soundTrack, float fadeTime)
		{
			if (soundTrack == null)
				return;
			_soundTrack = soundTrack;
			if (Delegate.PlaySoundTrack != null)
				Delegate.PlaySoundTrack(this, new SoundTrackArgs(_soundTrack, fadeTime));
		}
		
		/// <summary>
		/// Sent with a fade time of 0.
		/// </summary>
		[BranoniaBrowsable(true)]
		public void Pause()
		{
		    if (Delegate.PauseSoundTrack != null)
				Delegate.PauseSoundTrack(this, new SoundTrackArgs(_soundTrack, 0));
		}
		
		/// <summary>
		/// Raises PlaySoundTrack with a fade of 0, not ResumeSoundTrack, so handlers see a resume
		/// as a fresh play of the same track.
		/// </summary>
		[BranoniaBrowsable(true)]
		public void Resume()
		{
		    if (Delegate.PlaySoundTrack != null)
				Delegate.PlaySoundTrack(this, new SoundTrackArgs(_soundTrack, 0));
		}
		
		[BranoniaBrowsable(true)]
		public void Stop(float fadeTime)
		{
			if (Delegate.StopSoundTrack != null)
				Delegate.StopSoundTrack(this, new SoundTrackArgs(_soundTrack, fadeTime));
		}
	}

	/// <summary>
	/// Public handler fields that hosts attach to. SoundPlayer never raises Pause, Resume or
	/// ResumeSoundTrack.
	/// </summary>
	public class SoundPlayerDelegate
    {
        public EventHandler<SoundPauseResumeArgs> Pause, 
        Resume;
        
        public EventHandler<SoundArgs> PlaySound,StopSound;

        public EventHandler<SoundEffectArgs> PlaySoundEffect, StopSoundEffect;

        public EventHandler<SoundTrackArgs> PlaySoundTrack,
            PauseSoundTrack, 
            ResumeSoundTrack, 
            StopSoundTrack;
    }



	public class SoundTrackArgs : EventArgs
	{
		public ResourceSoundTrack Track;
		public float FadeTime;
		public SoundTrackArgs(ResourceSoundTrack track, float fadeTime)
		{
			Track = track;
			FadeTime = fadeTime;
		}
	}
}
