/*
 * State controller that also exposes an animation controller and a sound controller.
 */
namespace StandartBehaviors.Strongmen.Common.States
{
    public interface IAnimationStateController : IStateController
    {
        AnimationController AnimationController { get; }
        SoundController SoundController { get; }
    }
}
