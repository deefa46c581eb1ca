/*
 * Implements ICameraTouchController with no effect: enablers are not stored, Update ignores touch
 * input, InputEnabled is a plain flag starting false, and TouchMode keeps its default.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors.CameraController;
using RenriNex.Objects.Behaviors.InputController;

namespace Ivan.Scenes
{
    public class DummyTouchController : ICameraTouchController
    {
        public CameraTouchMode TouchMode { get; }

        public bool InputEnabled
        {
            get;
            set;
        }

        public void AddInputEnabler(IInputEnabler value)
        {
        }

        public void RemoveInputEnabler(IInputEnabler value)
        {
        }

        public void Update(InputTouchUpdateArgs e)
        {
        }
    }
}
