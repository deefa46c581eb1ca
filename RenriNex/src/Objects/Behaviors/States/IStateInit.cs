/*
 * Initialization hook with no arguments that a state can implement.
 */
namespace RenriNex.Objects.Behaviors.States {
    public interface IStateInit {
        void Init();
    }
}
