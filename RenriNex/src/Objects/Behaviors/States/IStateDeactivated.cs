/*
 * Hook with no arguments that a state implements for deactivation.
 */
using RenriNex.Script;

namespace RenriNex.Objects.Behaviors.States {
    public interface IStateDeactivated {
        void StateDeactivated();        
    }
}
