/*
 * Carries what one render pass needs: the scene, a camera source, post effects and the viewport
 * size, plus a clock read from the global statistics.
 */
using RenriNex.Utilities;

namespace RenriNex.Engine.Graphics
{
    public class GraphicsManagerRenderArgs
    {
        public IGraphicsManagerSceneCamera RenderSceneCamera;

        public IGraphicsManagerScene RenderScene;

        public IGraphicsManagerPostEffects PostEffects;

        public int ViewportWidth;

        public int ViewportHeight;

        public float Time
        {
            get
            {
                // Seconds since start, read again on each access.
                return (float) Statistics.Instance.EllapsedFromStart.TotalSeconds;
            }
        }

        public bool AllowRenderCrossPromo = true;

        public GraphicsManagerRenderArgs()
        {


        }

        /// <summary>
        /// RenderSceneCamera must be set first, and the queues are passed straight through to it.
        /// </summary>
        public CameraBase GetCamera(RenderQueues queues)
        {
            return RenderSceneCamera.GetCamera(queues);
        }
    }
}
