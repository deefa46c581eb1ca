/*
 * Returns the camera to use for a given RenderQueues value.
 */
namespace RenriNex.Engine.Graphics
{
    public interface IGraphicsManagerSceneCamera
    {
        CameraBase GetCamera(RenderQueues queues);
    }
}
