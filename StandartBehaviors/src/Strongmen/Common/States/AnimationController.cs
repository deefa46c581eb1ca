/*
 * Keeps named animations under caller-chosen keys, with at most one of them current at a time.
 * StartAnimation stops the previous current animation before starting the new one, and Reset
 * forgets the current one without stopping it. Every registered animation reports laziness through
 * BecameLazyHandler to the public BecameLazy handler.
 */
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Script;
using System;
using System.Collections.Generic;

namespace StandartBehaviors.Strongmen.Common.States
{
    public class AnimationController
    {
        /// <summary>
        /// Values may be null, because AddAnimation stores whatever FindAnimation returned.
        /// </summary>
        private readonly Dictionary<string, BasicAnimation> _animations = new Dictionary<string, BasicAnimation>();

        private readonly IBehaviorAnimationContainer _sender;
        private BasicAnimation _actual;

        public EventHandler BecameLazy;

        public void StopAll()
        {
            foreach (var animation in _animations)
            {
                if (animation.Value != null)
                    animation.Value.Stop();
            }
        }

        /// <summary>
        /// After Reset, starting the key that was current starts it again instead of returning
        /// Empty.
        /// </summary>
        public void Reset()
        {
            _actual = null;
        }

        /// <summary>
        /// Like AnimationTime and IsAnimationExecuting, this indexes the dictionary directly, so an
        /// unregistered key throws KeyNotFoundException.
        /// </summary>
        public float AnimationDuration(string key)
        {
            return _animations[key].GetFillTime();
        }

        public float AnimationTime(string key)
        {
            return _animations[key].ActualTime;
        }

        public bool IsAnimationExecuting(string key)
        {
            return _animations[key].Executing;
        }

        public AnimationController(IBehaviorAnimationContainer sender)
        {
            _sender = sender;
        }

        public BasicAnimation AddAnimation(string key, string name)
        {
            var animation = _sender.FindAnimation(name);

            var skelAnim = animation as SkeletonAnimation;
            if (skelAnim != null)
                skelAnim.UseMix = true;

            // Adding the same key twice throws ArgumentException.
            _animations.Add(key, animation);

            if (animation != null)
                animation.BecameLazy = BecameLazyHandler;

            return animation;
        }

        private void BecameLazyHandler(object sender, EventArgs e)
        {
            if (BecameLazy != null)
                BecameLazy(sender, e);
        }

        public ScriptCommandState StartAnimation(string key, bool circled, float time = 0)
        {
            BasicAnimation animation;

            if (_animations.ContainsKey(key))
                animation = _animations[key];
            else
                animation = null;

            if (animation != null)
                animation.Circled = circled;

            // Example: with "run" current, StartAnimation("run", true) only sets Circled and
            // returns Empty without restarting; an unknown key stops the current animation and
            // leaves none current.
            if (animation == _actual) 
                return ScriptCommandState.Empty;

            if (_actual != null)
                _actual.Stop();

            _actual = animation;

            if (_actual != null)
                return _actual.StartAsync(time);

            return ScriptCommandState.Empty;
        }

        public void SetAnimationScale(string key, float value)
        {
            BasicAnimation animation;

            if (_animations.ContainsKey(key))
                animation = _animations[key];
            else
                animation = null;

            if (animation != null)
                animation.TimeScale = value;
        }
    }
}
