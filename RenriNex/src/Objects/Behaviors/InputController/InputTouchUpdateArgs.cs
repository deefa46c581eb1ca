/*
 * Carries one frame's touch data to a touch delegate and forwards motion lock, unlock and the
 * handled flag to the scene manager.
 */
using System.Collections.Generic;
using RenriNex.Platform.Input;

namespace RenriNex.Objects.Behaviors.InputController
{
    public class InputTouchUpdateArgs
    {
        private readonly SceneManager _sceneManager;

        /// <summary>
        /// False when no touch screen exists or the touch count changed, and then SortedTouches is
        /// not matched to the previous frame.
        /// </summary>
        public bool Synchronized;

        public float Time;

        public List<Touch> SortedTouches = new List<Touch>();

        public InputTouchUpdateArgs(SceneManager sceneManager)
        {
            _sceneManager = sceneManager;
        }

        public bool HandledMotion => _sceneManager.HandledMotion;

        public void LockMotion()
        {
            _sceneManager.LockMotion();
        }

        public void UnlockMotion()
        {
            _sceneManager.UnlockMotion();
        }
    }
}
