/*
 * Turns raw screen touches into a per-frame update: Update refreshes the synchronizer, copies its
 * result and the frame time into one reused args object, and passes that object to the delegate
 * when one is set.
 */
using RenriNex.Mathematics;

namespace RenriNex.Objects.Behaviors.InputController
{
    public class InputTouchController {
        private readonly InputTouchUpdateArgs _e;

        public InputTouchController(SceneManager sceneManager) {
            _e = new InputTouchUpdateArgs(sceneManager);
        }

        private IInputTouchDelegate _touchDelegate;
        public IInputTouchDelegate TouchDelegate {
            get { return _touchDelegate; }
            set { _touchDelegate = value; }
        }

        private readonly TouchesSynchronizer _synchronizer = new TouchesSynchronizer();

        public void Update(float time) {
            _e.Time = time;
            // UpdateInput rebuilds the list GetTouches returns, so it has to run first.
            _e.Synchronized = _synchronizer.UpdateInput();
            _e.SortedTouches = _synchronizer.GetTouches();

            if (TouchDelegate != null) {
                TouchDelegate.Update(_e);
            }
        }
    }
}
