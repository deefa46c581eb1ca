/*
 * Activation hooks for states, either with no argument or with one contravariant typed argument.
 */
using RenriNex.Script;

namespace RenriNex.Objects.Behaviors.States {
    public interface IStateActivated {
        void StateActivated();
    }

    public interface IStateActivated<in T> {
        void StateActivated(T p);
    }
}
