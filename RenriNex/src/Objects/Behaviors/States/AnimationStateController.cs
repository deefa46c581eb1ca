/*
 * Extends the state controller for behaviors that own animations. It builds an animation
 * controller over the behavior plus a sound controller, and offers AddState overloads that create
 * an animation state, fill in its animation name, looping and optional sound settings, and
 * register it by its type.
 */
using System;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Behaviors.States
{
    public class AnimationStateController<TBehavior> : StateController, IAnimationStateController where TBehavior : IBehaviorSender, IBehaviorAnimationContainer
    {
        private readonly AnimationController _animationController;
        private readonly SoundController _soundController;

        public TBehavior Behavior;

        public const bool IgnoreForceLazy = true;

        /// <summary>
        /// Registers under typeof(T), so adding a second state of the same type throws from the
        /// dictionary.
        /// </summary>
        public T AddState<T>(string animationName, bool animationCircled = true) where T : AnimationStateBase, new()
        {
            var state = new T
            {
                AnimationName = animationName,
                AnimationCircled = animationCircled
            };

            AddState(state);
            return state;
        }

        /// <summary>
        /// Same as the overload above plus a sound source; soundLooped defaults to false while the
        /// animation loops by default.
        /// </summary>
        public T AddState<T>(string animationName, ISoundSource sound, bool animationCircled = true, bool soundLooped = false) where T : AnimationStateBase, new()
        {
            var state = new T
            {
                AnimationName = animationName,
                Sound = sound,
                AnimationCircled = animationCircled,
                SoundLooped = soundLooped,
            };

            AddState(state);
            return state;
        }

        public AnimationController AnimationController
        {
            get { return _animationController; }
        }

        public SoundController SoundController
        {
            get { return _soundController; }
        }

        public AnimationStateController(TBehavior behavior, bool forceLazy = false)
        {
            Behavior = behavior;
            _animationController = new AnimationController(behavior, forceLazy);
            _soundController = new SoundController();
        }

        /// <summary>
        /// Stops all animations and hides the behavior's sender when it is a VisualObject.
        /// </summary>
        private void BecameLazy(object sender, EventArgs eventArgs)
        {
            AnimationController.StopAll();
            var visual = Behavior.SenderValue as VisualObject;
            if (visual != null)
            {
                visual.Visible = false;
            }
        }
    }
}
