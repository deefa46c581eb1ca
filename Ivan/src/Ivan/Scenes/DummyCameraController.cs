/*
 * Implements ICameraController without moving any camera: SetTarget only records the target in
 * ActualTarget, SetTargetAsync returns false without changing state, and the remaining methods do
 * nothing. The constructor installs a DummyTouchController, so TouchController is non-null until a
 * caller replaces it.
 */
using RenriNex;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors.CameraController;
using System;
using System.Threading.Tasks;

namespace Ivan.Scenes
{
    public class DummyCameraController : ICameraController
    {
        private ICameraTarget _target;

        public DummyCameraController()
        {
            TouchController = new DummyTouchController();
        }

        public ICameraTouchController TouchController { get; set; }

        public void SetTarget(ICameraTarget target, Action callback, bool useSafeZone = false)
        {
            ActualTarget = target;
        }

        public async Task<bool> SetTargetAsync(ICameraTarget target, bool useSafeZone = false)
        {
            return false;
        }

        public void Update(float time)
        {
        }

        public ICameraTarget ActualTarget { get; set; }

        public CameraMode CameraMode { get; }

        public async Task WaitForTargetStop()
        {
        }

        public void SetHint(ICameraTarget hint)
        {
        }
    }
}
