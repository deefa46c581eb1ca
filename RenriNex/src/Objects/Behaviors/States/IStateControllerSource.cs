/*
 * Narrows the non-generic controller property to the concrete controller type.
 */
namespace RenriNex.Objects.Behaviors.States
{
    public partial interface IStateControllerSource<TController> : IStateControllerSource
        where TController : IStateController
    {
        new TController Controller { get; set; }
    }
}
