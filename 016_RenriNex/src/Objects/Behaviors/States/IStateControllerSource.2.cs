namespace RenriNex.Objects.Behaviors.States {
    /// <summary>
    /// Holds a state controller; the generic form fixes the controller type.
    /// </summary>
    public interface IStateControllerSource {
        IStateController Controller { get; set; }
    }

    public interface IStateControllerSource<TController>
        where TController : IStateController {
        TController Controller { get; set; }
    }
}
