/*
 * Receives touch updates as InputTouchUpdateArgs, with the same signature as
 * ICameraTouchController.Update.
 */
namespace RenriNex.Objects.Behaviors.InputController {
    public interface IInputTouchDelegate {
        void Update(InputTouchUpdateArgs e);
    }
}
