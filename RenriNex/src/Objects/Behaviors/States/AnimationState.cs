/*
 * AnimationStateBase holds a state's animation name, sound and looping settings.
 * AnimationState<TController> binds them to its controller's AnimationController and
 * SoundController under a key equal to the state's runtime type name. Init registers both under
 * that key. StateActivated plays a one-shot sound. Update is meant to run every tick: it starts
 * the animation, which is a no-op once it is current, and keeps a looped sound going. The
 * remaining members read or change the registered clip through the same key.
 */
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Components.Animations;

namespace RenriNex.Objects.Behaviors.States
{
    public abstract class AnimationStateBase
    {
        public string AnimationName;
        public ISoundSource Sound;
        public bool SoundLooped;

        public abstract void SetAnimationScale(float scale);

        public bool AnimationCircled = true;
    }

    public abstract class AnimationState<TController> : AnimationStateBase
        , IStateControllerSource<TController>
        , IStateUpdate
        , IStateInit
        , IStateTimeOffset
        , IStateActivated
        , IStateNormalize
        where TController : IAnimationStateController
    {
        #region Controller

        public TController Controller { get; set; }

        /// <summary>
        /// The non-generic view casts on set, so assigning a controller of the wrong type throws
        /// InvalidCastException.
        /// </summary>
        IStateController IStateControllerSource.Controller
        {
            get { return this.Controller; }
            set { Controller = (TController) value; }
        }

        #endregion

        public bool IsSoundPlaying()
        {
            // Throws if SoundKey was never registered; Init registers it.
            return this.Controller.SoundController.IsSoundPlaying(SoundKey);
        }

        public SoundType SoundType = SoundType.Sound;

        public void PlaySound()
        {
            // With SoundController.NoVoices true, the voice path plays the sound directly instead
            // of through the exclusive voice slot. SoundType values other than Voice and Sound
            // play nothing.
            switch (SoundType)
            {
                case SoundType.Voice:
                    this.Controller.SoundController.PlayVoice(SoundKey);
                    break;
                case SoundType.Sound:
                    this.Controller.SoundController.PlaySound(SoundKey, false);
                    break;
            }
        }

        public virtual void Update()
        {
            this.BeforeUpdate();
            // TimeOffset is a normalized start fraction: 0.25 with a fill time of 4 starts at 1.
            // It only matters on the tick the clip becomes current, and it is zeroed below so
            // later ticks start from the beginning.
            this.Controller.AnimationController.StartAnimation(AnimationKey, AnimationCircled, TimeOffset);

            // Looped sounds are restarted here whenever they have stopped; one-shot sounds are
            // played in StateActivated.
            if (this.SoundLooped && !IsSoundPlaying())
            {
                this.PlaySound();
            }
            TimeOffset = 0;

            this.AfterUpdate();
        }

        public float TimeOffset { get; set; }

        public virtual void Init()
        {
            // AddAnimation throws on a duplicate key, so calling Init twice, or registering two
            // states of the same type on one controller, throws.
            this.Controller.AnimationController.AddAnimation(this.AnimationKey, this.AnimationName);
            this.Controller.SoundController.AddSound(SoundKey, Sound, SoundType.Sound);
        }

        private string _key;

        public string AnimationKey
        {
            // Shares _key with SoundKey, so both return the runtime type name, for example
            // "IdleState" for a subclass of that name.
            get { return _key ?? (_key = this.GetType().Name); }
        }

        public string SoundKey
        {
            get { return _key ?? (_key = this.GetType().Name); }
        }

        public virtual void RestartAnimation()
        {
            // Clearing the current clip makes the following StartAnimation start this clip again
            // from time 0, even if it was already current.
            this.Controller.AnimationController.Reset();
            this.Controller.AnimationController.StartAnimation(this.AnimationKey, this.AnimationCircled);
        }

        public override void SetAnimationScale(float scale)
        {
            this.Controller.AnimationController.SetAnimationScale(this.AnimationKey, scale);
        }

        public float GetAnimationScale()
        {
            return this.Controller.AnimationController.GetAnimationScale(this.AnimationKey);
        }

        public float AnimationDuration()
        {
            return this.Controller.AnimationController.AnimationDuration(this.AnimationKey);
        }

        public float AnimationPercent()
        {
            // ActualTime divided by the scaled fill time; a time of 1 over a fill time of 4 gives
            // 0.25. A zero fill time gives an infinite or NaN float, not an exception.
            return this.AnimationTime()/this.AnimationDuration();
        }

        public void SetAnimationTime(float time)
        {
            this.Controller.AnimationController.SetAnimationTime(this.AnimationKey, time);
        }

        public float AnimationTime()
        {
            return this.Controller.AnimationController.AnimationTime(this.AnimationKey);
        }

        public bool IsAnimationExecuting()
        {
            return this.Controller.AnimationController.IsAnimationExecuting(this.AnimationKey);
        }

        public virtual void BeforeUpdate()
        {
        }

        public virtual void AfterUpdate()
        {
        }

        public virtual void StateActivated()
        {
            // One-shot sounds play on activation; looped ones are handled by Update.
            if (!this.SoundLooped)
            {
                this.PlaySound();
            }
        }

        public bool Normalize
        {
            get { return this.Controller.AnimationController.AnimationNormalized(this.AnimationKey); }
            set
            {
                this.Controller.AnimationController.SetAnimationNormalized(
                    this.AnimationKey,
                    value
                    );
            }
        }
    }
}
