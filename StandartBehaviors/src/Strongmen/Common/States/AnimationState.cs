/*
 * Base for a controller-driven state that plays one named animation and an optional sound. Init
 * registers both with the controller under a key taken from the concrete type's name. Update
 * restarts the animation each tick using a one-shot time offset and keeps a looped sound going.
 * StateActivated plays a non-looped sound once. Subclasses hook into BeforeUpdate and AfterUpdate
 * around the shared work.
 */
using System;
using StandartBehaviors.Strongmen.Common;

namespace StandartBehaviors.Strongmen.Common.States
{
    public abstract class AnimationState<TController> : IStateControllerSource<TController>, IStateControllerSource, IState_Update, IStateInit, IStateTimeOffset, IStateActivated  where TController : IAnimationStateController
    {
        public TController Controller { get; set; }
     
        /// <summary>
        /// Casts in both directions, so assigning a controller that is not a TController through
        /// this interface throws.
        /// </summary>
        IStateController IStateControllerSource.Controller
        {
            get
            {
                return (IStateController)Controller;
            }
            set
            {
                Controller = (TController)value;
            }
        }

 

        public String AnimationName;
        public ISoundSource Sound;
        public bool SoundLooped;
        public bool AnimationCircled = true;
 

        public SoundType SoundType = SoundType.Sound;

        public bool IsSoundPlaying()
        {
            return Controller.SoundController.IsSoundPlaying(SoundKey);
        }

        public void PlaySound()
        {
            switch (SoundType)
            {
                case SoundType.Sound:
                    Controller.SoundController.PlaySound(SoundKey);
                    break;
                case SoundType.Voice:
                    Controller.SoundController.PlayVoice(SoundKey);
                    break;
                default:
                    break;
            }
        }

        public virtual void Update()
        {
            BeforeUpdate();

            // TimeOffset applies only to the first update after it is set, because it is reset to
            // zero below.
            Controller.AnimationController.StartAnimation(AnimationKey, AnimationCircled, TimeOffset);
            // A looped sound is restarted whenever it has stopped.
            if (SoundLooped && !IsSoundPlaying())
            {
                PlaySound();
            }
            TimeOffset = 0f;

            AfterUpdate();
        }

        public float TimeOffset { get; set; }


        public virtual void Init()
        {
            Controller.AnimationController.AddAnimation(AnimationKey, AnimationName);
            Controller.SoundController.AddSound(SoundKey, Sound, SoundType.Sound);
        }

        /// <summary>
        /// Keys come from the runtime type name, so two instances of the same state type share one
        /// animation and one sound entry.
        /// </summary>
        public String AnimationKey
        {
            get { return GetType().Name; }
        }

        public String SoundKey
        {
            get { return GetType().Name; }
        }

        public void RestartAnimation()
        {
            Controller.AnimationController.Reset();
            Controller.AnimationController.StartAnimation(AnimationKey, AnimationCircled, 0);
        }

        public float AnimationDuration()
        {
            return Controller.AnimationController.AnimationDuration(AnimationKey);
        }

        /// <summary>
        /// Fraction of the animation elapsed: 0.5 s into a 2 s animation gives 0.25.
        /// </summary>
        public float AnimationPercent()
        {
            return (AnimationTime() / AnimationDuration());
        }

        public float AnimationTime()
        {
           return Controller.AnimationController.AnimationTime(AnimationKey);
        }

        public bool IsAnimationExecuting()
        {
            return Controller.AnimationController.IsAnimationExecuting(AnimationKey);
        }

        public virtual void BeforeUpdate()
        {
        }

        public virtual void AfterUpdate()
        {
        }

        /// <summary>
        /// Non-looped sounds play once on entering the state, while looped ones are started by
        /// Update.
        /// </summary>
        public virtual void StateActivated()
        {
            if(!SoundLooped)
                PlaySound();
        }
    }
}
