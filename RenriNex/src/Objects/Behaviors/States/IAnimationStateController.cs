/*
 * Extends IStateController with access to its animation and sound controllers.
 */
namespace RenriNex.Objects.Behaviors.States {
    public interface IAnimationStateController : IStateController {
        AnimationController AnimationController { get; } 
        SoundController SoundController { get; }
    }
}
