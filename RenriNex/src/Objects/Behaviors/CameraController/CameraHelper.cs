/*
 * Moves a camera controller onto a target while touch input is switched off. If the controller
 * reports that the first move failed, it retries with a fallback target: whatever nexTarget
 * returns, or the ActualTarget read before the first move when nexTarget is null.
 * FocusUntilObjectStop also waits for the target to stop before retrying, and FocusOnObject skips
 * that wait. Both methods are async void, so callers learn the outcome only through callback,
 * which runs after the first attempt, and callback1, which gets the final result.
 */
using System;
using System.Threading.Tasks;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors.CameraController;
using RenriNex.Objects.Models.Abstracts;
using VisualObject = RenriNex.Objects.Models.Abstracts.VisualObject;

namespace RenriNex.Objects.Behaviors.CameraController
{
    public class CameraHelper
    {
        /// <summary>
        /// Saved input state, one field per method and shared by every call of that method. It is
        /// written before input is disabled and read back at the end.
        /// </summary>
        private static bool _inputEnabledFocusUntilObjectStop = true;
        
        public static async void FocusUntilObjectStop(ICameraController controller, ICameraTarget target, Func<ICameraTarget> nexTarget, Action callback, int delayMilliseconds = 500, Action<bool> callback1 = null)
        {
            try
            {
                _inputEnabledFocusUntilObjectStop = controller.TouchController.InputEnabled;
                controller.TouchController.InputEnabled = false;
                // Captured before SetTargetAsync so that the fallback can go back to the target
                // shown before this call.
                ICameraTarget prevTarget = controller.ActualTarget;
                bool result = await controller.SetTargetAsync(target, false);
                // Runs after the first attempt whether it succeeded or not.
                callback?.Invoke();
                if (!result)
                {
                    await Task.Delay(delayMilliseconds);
                    await controller.WaitForTargetStop();
                    // nexTarget is invoked only here, after the waits, not when the method starts.
                    result = await controller.SetTargetAsync(nexTarget == null ? prevTarget : nexTarget(), false);
                }
                callback1?.Invoke(result);
                // Input is restored to the saved value. If an
                // exception is thrown, it stays disabled.
                controller.TouchController.InputEnabled = _inputEnabledFocusUntilObjectStop;
            }
            catch (Exception exception)
            {
                Utilities.Log.Instance.Exception(exception, null);
            }
        }

        private static bool _inputEnabledFocusOnObject = true;
        
        public static async void FocusOnObject(ICameraController controller, ICameraTarget target, Func<ICameraTarget> nexTarget, Action callback, int delayMilliseconds = 500, Action<bool> callback1 = null)
        {
            try
            {
                _inputEnabledFocusOnObject = controller.TouchController.InputEnabled;
                controller.TouchController.InputEnabled = false;
                ICameraTarget prevTarget = controller.ActualTarget;
                bool result = await controller.SetTargetAsync(target, false);
                callback?.Invoke();
                if (!result)
                {
                    await Task.Delay(delayMilliseconds);
                    result = await controller.SetTargetAsync(nexTarget == null ? prevTarget : nexTarget(), false);
                }
                callback1?.Invoke(result);
                controller.TouchController.InputEnabled = _inputEnabledFocusOnObject;
            }
            catch (Exception exception)
            {
                Utilities.Log.Instance.Exception(exception, null);
            }
        }
    }

    // Camera Targets
    public class CameraTargetPosition : ICameraTarget
    {
        private readonly Vector _position;
        
        public CameraTargetPosition(Vector position)
        {
            _position = position;
        }

        public Vector[] GetPositions()
        {
            return new[] {_position};
        }

        public bool IsMoving { get { return false; } }
    }

    public class CameraTargetVisualObject : ICameraTarget
    {
        public VisualObject Entity;
        public Vector[] GetPositions()
        {
            if (Entity == null)
            {
                // With no entity, the target reports Vector.Empty instead of reading a transform.
                return new[] {Vector.Empty};
            }
            return new[] {Entity.Transform.Position};
        }

        public bool IsMoving { get { return false; } }
    }

    public class CameraAsyncState
    {
        public bool Canceled;
    }
}
