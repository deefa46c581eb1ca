namespace RenriNex.Objects.Behaviors.States {
    /// <summary>
    /// Holds a state controller; the generic form fixes the controller type.
    /// </summary>
    public interface IStateControllerSource {
        IStateController Controller { get; set; }
    }

    // The typed form is joined with IStateControllerSource.cs, which declares its Controller.
    public partial interface IStateControllerSource<TController>
        where TController : IStateController {
    }
}
