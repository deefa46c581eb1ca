/*
 * Lists the three modes reported by ICameraController.CameraMode.
 */
namespace RenriNex.Objects.Behaviors.CameraController {
    public enum CameraMode {
        None,
        Idle,
        MoveAfter
    }
}
