/*
 * Keeps a keyed set of clips, each wrapping an animation looked up on the sender by name, and
 * treats one of them as the current clip. StartAnimation switches the current clip. It stops the
 * previous one and skips the work when asked for the clip already current, so callers may invoke
 * it every tick. Reset clears the current clip so the next StartAnimation restarts it.
 * PauseAnimation and ResumeAnimation detach and reattach one executing clip from the update list.
 */
using System;
using System.Collections.Generic;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Script;

namespace RenriNex.Objects.Behaviors.States
{
    public class AnimationController
    {
        private readonly IBehaviorAnimationContainer _sender;

        /// <summary>
        /// The clip last chosen by StartAnimation; it is compared by reference to decide whether a
        /// start request is a no-op.
        /// </summary>
        private AnimationClip _actual;

        private readonly bool _forceLazy;

        /// <summary>
        /// Re-raised from the BecameLazy event of every animation added through AddAnimation.
        /// </summary>
        public EventHandler BecameLazy;


        /// <summary>
        /// This does not clear _actual, so a later StartAnimation with the same key returns Empty
        /// and does not restart the stopped clip; call Reset first when that is needed.
        /// </summary>
        public void StopAll()
        {
            foreach (var pair in _animations)
            {
                if (pair.Value != null)
                {
                    pair.Value.Stop();
                }
            }
        }

        public void Reset()
        {
            _actual = null;
        }

        /// <summary>
        /// This and the key accessors below index the dictionary directly and throw
        /// KeyNotFoundException for an unregistered key, unlike GetAnimationScale and
        /// SetAnimationScale.
        /// </summary>
        public float AnimationScale(string key)
        {
            return _animations[key].GetAnimationScale();
        }

        public float AnimationDuration(string key)
        {
            // Returns the clip's fill time, which SimpleAnimationClip divides by the time scale.
            return _animations[key].GetFillTime();
        }

        public bool AnimationNormalized(string key)
        {
            return _animations[key].Normalized;
        }

        public void SetAnimationNormalized(string key, bool value)
        {
            _animations[key].Normalized = value;
        }

        public void SetAnimationTime(string key, float time)
        {
            _animations[key].SetTime(time);
        }

        public float AnimationTime(string key)
        {
            return _animations[key].ActualTime;
        }

        public bool IsAnimationExecuting(string key)
        {
            return _animations[key].Executing;
        }

        private readonly Dictionary<string, AnimationClip> _animations = new Dictionary<string, AnimationClip>();

        public AnimationController(IBehaviorAnimationContainer sender, bool forceLazy = false)
        {
            _sender = sender;
            _forceLazy = forceLazy;
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the key is already registered, so each key
        /// can be added once.
        /// </summary>
        public BasicAnimation AddAnimation(string key, string name)
        {
            var a = _sender.FindAnimation(name);
            // For skeleton animations the setup-pose flags are turned on, and when the controller
            // was built with forceLazy both the animation and its animated object are forced lazy.
            var spine = a as SkeletonAnimation;
            if (spine != null)
            {
                spine.SetupBonesOnStartupPose = true;
                spine.SetupSlotsOnStartupPose = true;
                if (_forceLazy)
                {
                    spine.SetForceLazy(true);
                    spine.AnimatedObject.SetForceLazy(true);
                }
            }
            _animations.Add(key, new SimpleAnimationClip(a));
            if (a != null)
                a.BecameLazy = BecameLazyHandler;
            return a;
        }

        private void BecameLazyHandler(object sender, EventArgs e)
        {
            if (BecameLazy != null)
            {
                BecameLazy(sender, e);
            }
        }

        public void RestartAnimation()
        {
            if (_actual == null)
            {
                return;
            }
            _actual.Stop();
            _actual.StartAsync(0);
        }

        /// <summary>
        /// With a normalizedTime of 0.5 and a fill time of 2, the clip starts at time 1. An unknown
        /// key stops the current clip, clears it and returns Empty.
        /// </summary>
        public ScriptCommandState StartAnimation(string key, bool circled, float normalizedTime = 0)
        {
            var actual = _animations.ContainsKey(key) ? _animations[key] : null;
            if (actual != null)
            {
                // The loop flag is applied before the same-clip check, so it updates even when the
                // clip is already playing and is not restarted.
                actual.Circled = circled;
            }

            if (actual == _actual)
            {
                return ScriptCommandState.Empty;
            }

            if (_actual != null)
            {
                _actual.Stop();
            }

            _actual = actual;

            return _actual != null ? _actual.StartAsync(normalizedTime*_actual.GetFillTime()) : ScriptCommandState.Empty;
        }

        public float GetAnimationScale(string key)
        {
            var actual = _animations.ContainsKey(key) ? _animations[key] : null;
            // Unknown keys report a neutral scale of 1.
            return actual != null
                       ? actual.TimeScale
                       : 1;
        }

        public void SetAnimationScale(string key, float value)
        {
            var actual = _animations.ContainsKey(key) ? _animations[key] : null;
            if (actual != null)
            {
                actual.TimeScale = value;
            }
        }

        private AnimationClip _pausedClip;

        /// <summary>
        /// Only the first executing clip in dictionary order is detached; if none is executing, any
        /// earlier _pausedClip is kept.
        /// </summary>
        public void PauseAnimation()
        {
            foreach (var pair in _animations)
            {
                if (pair.Value.Executing)
                {
                    _pausedClip = pair.Value;
                    _pausedClip.RemoveFromUpdateList();
                    break;
                }
            }
        }

        public void ResumeAnimation()
        {
            // Does nothing when nothing was paused, and clears the reference so a second resume is
            // harmless.
            _pausedClip?.AddToUpdateList();
            _pausedClip = null;
        }
    }
}
