/*
 * Wraps a camera source for the scene-camera interface: the camera is read once at construction
 * and returned for every render queue.
 */
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Mathematics.Geometry;
namespace RenriNex.Engine.Graphics
{
	/// <summary>
	/// Источник камеры для менеджера отображения
	/// </summary>
	public class GraphicsManagerRenderTargetCamera : IGraphicsManagerSceneCamera
	{
		public CameraBase Camera;

		public GraphicsManagerRenderTargetCamera(ICameraSource source)
		{
			Camera = source.Camera;
		}

		public CameraBase GetCamera(RenderQueues queues)
		{
			return Camera;
		}
	}
}
