/*
 * Combines a type-keyed state controller with an animation controller bound to the behavior and
 * its own sound controller. Unless forceLazy is set, any registered animation that becomes lazy
 * stops all animations and hides the behavior's sender when it is a VisualObject.
 */
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Abstracts;

namespace StandartBehaviors.Strongmen.Common.States
{
    public class AnimationStateController<TBehavior> : StateController, IAnimationStateController
        where TBehavior : IBehaviorSender, IBehaviorAnimationContainer
    {
        private readonly AnimationController _animationController;
        private readonly SoundController _soundController;

        public TBehavior Behavior;

        public AnimationStateController(TBehavior behavior, bool forceLazy = false)
        {
            Behavior = behavior;
            _animationController = new AnimationController(behavior);
            _soundController = new SoundController();

            if (!forceLazy)
                AnimationController.BecameLazy = BecameLazy;
        }

        private void BecameLazy(object sender, System.EventArgs eventArgs)
        {
            AnimationController.StopAll();
            
            // Senders that are not a VisualObject stay visible; only their animations stop.
            var vo = Behavior.SenderValue as VisualObject;
            
            if (vo != null)
                vo.Visible = false;
        }

        public AnimationController AnimationController { get { return _animationController; } }
        public SoundController SoundController { get { return _soundController; } }
    }
}
