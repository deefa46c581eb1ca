/*
 * Maps a touch's screen-percentage position into scene space by multiplying it by the camera's
 * UnTransform matrix.
 */
using RenriNex.Engine.Graphics;
using RenriNex.Platform.Input;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Behaviors.InputController
{
    public static class TouchesTransform
    {
        public static Vector TouchToScene(CameraPerspective camera, Touch touch)
        {
            var matrix = camera.UnTransform;
            return touch.PercentPosition * matrix;
        }
    }
}
