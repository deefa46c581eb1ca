/*
 * Reports the camera touch mode and turns input on or off. It accepts IInputEnabler objects
 * through its add and remove methods and takes each touch update through Update.
 */
using System;

using RenriNex.Objects.Behaviors.InputController;

namespace RenriNex.Objects.Behaviors.CameraController {
    public interface ICameraTouchController {
        CameraTouchMode TouchMode { get; } 

        Boolean InputEnabled { get; set; }        
        void AddInputEnabler(IInputEnabler value);
        void RemoveInputEnabler(IInputEnabler value);

        void Update(InputTouchUpdateArgs e);        
    }
}
