/*
 * Update hook for a state, taking neither arguments nor a time value.
 */
using RenriNex.Script;

namespace RenriNex.Objects.Behaviors.States {
    public interface IStateUpdate {
        void Update();
    }
}
