/*
 * Exposes a single read-only float Time value.
 */
namespace RenriNex.Objects.Behaviors.States {
    public interface IControllerTimeDelta {
        float Time { get; }
    }
}
