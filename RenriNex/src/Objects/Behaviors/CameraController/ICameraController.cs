/*
 * Points a camera at an ICameraTarget, either with a completion callback or as an awaitable
 * Task<Boolean>, with an optional safe zone. Update advances the camera by a time value, and
 * WaitForTargetStop returns a Task to await.
 */
using System;
using System.Threading.Tasks;

namespace RenriNex.Objects.Behaviors.CameraController {
    public interface ICameraController {
        void SetTarget(ICameraTarget target, Action callback, Boolean useSafeZone = false);
        Task<Boolean> SetTargetAsync(ICameraTarget target, Boolean useSafeZone = false);
        void Update(float time);
        ICameraTarget ActualTarget { get; }

        ICameraTouchController TouchController { get; set; }

        CameraMode CameraMode { get; }

        Task WaitForTargetStop();
        void SetHint(ICameraTarget hint);
    }
}
