namespace RenriNex.Objects.Behaviors.States
{
    /// <summary>
    /// Typed form of IStateControllerSource, so a state can reach its own controller type without
    /// casting.
    /// </summary>
    public interface IStateControllerSource<TController> : IStateControllerSource
        where TController : IAnimationStateController
    {
        new TController Controller { get; set; }
    }
}
