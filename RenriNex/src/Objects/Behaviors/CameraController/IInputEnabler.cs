/*
 * Exposes one flag, for objects passed to ICameraTouchController.AddInputEnabler.
 */
using System;

namespace RenriNex.Objects.Behaviors.CameraController {
    public interface IInputEnabler {
        Boolean IsInputEnabled { get; }
    }
}
