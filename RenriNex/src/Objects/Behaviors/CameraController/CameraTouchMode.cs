/*
 * Lists the touch modes reported by ICameraTouchController.TouchMode: None, DetectMove and Move.
 */
using RenriNex.Script;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Behaviors.CameraController {
    public enum CameraTouchMode {
        None,
        DetectMove,
        Move
    }
}
