/*
 * Base class for states, with typed access to their controller and empty activation, update and
 * deactivation hooks to override.
 */
namespace RenriNex.Objects.Behaviors.States
{
    public class State<TController> : IStateControllerSource<TController>, IStateActivated, IStateDeactivated, IStateUpdate, IStateControllerSource where TController : StateController
    {
        public TController Controller { get; set; }

        IStateController IStateControllerSource.Controller
        {
            get { return Controller; }
            // A controller of another type is stored as null because of the as cast.
            set { Controller = value as TController; }
        }

        public virtual void StateActivated()
        {
        }

        public virtual void Update()
        {
        }

        public virtual void StateDeactivated()
        {
        }
    }
}
