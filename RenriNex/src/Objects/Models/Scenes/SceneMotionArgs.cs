/*
 * Carries the data passed along with scene motion and input handling. GetDefault fills one shared
 * static instance and returns it, so every caller gets the same object and each call overwrites
 * the values of the one before. BuildMotion builds the motion against the cameras and rescales the
 * window position from the full viewport to the scene viewport. Clear drops the held references.
 */
using RenriNex.Engine.Graphics;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Scenes
{
    public class SceneMotionArgs
    {
        private static readonly SceneMotionArgs Default = new SceneMotionArgs();

        public InputCache InputCache;
        public MotionInfo Motion;
        public GraphicsManager GraphicsManager;
        public float ViewPortWidth;
	    public float ViewPortHeight;

        public static SceneMotionArgs GetDefault(GraphicsManager graphicsManager, InputCache inputCache, MotionInfo motion, float viewPortWidth, float viewPortHeight)
        {
            Default.Motion = motion;
            Default.ViewPortWidth = viewPortWidth;
            Default.ViewPortHeight = viewPortHeight;
            Default.GraphicsManager = graphicsManager;
            Default.InputCache = inputCache;
            return Default;
        }

        public void BuildMotion(CameraBase mainCamera, CameraBase guiCamera,float sceneViewPortWidth, float sceneViewPortHeight)
        {
            Motion.Build(mainCamera, guiCamera, Vector.Empty);
			// Example: window x = 400 in an 800-wide viewport, with a 1024-wide scene viewport,
			// gives 400 * 1024 / 800 = 512. A zero viewport size gives infinity or NaN under float
			// division.
			Motion.PositionWindowScaled.x = Motion.PositionWindow.x * sceneViewPortWidth / ViewPortWidth;
			Motion.PositionWindowScaled.y = Motion.PositionWindow.y * sceneViewPortHeight / ViewPortHeight;
        }

        public void Clear()
        {
            Motion = null;
            InputCache = null;
            GraphicsManager = null;
        }
    }
}
