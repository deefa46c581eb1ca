using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.Batcher
{
	/// <summary>
	/// Four-vertex quad used for camera output.
	/// </summary>
	public class CameraSprite : Primitive
	{
		public RenderVertex[] Points = new RenderVertex[4];
	}

	/// <summary>
	/// Four-vertex quad used as an alpha mask.
	/// </summary>
	public class AlphaMaskSprite : Primitive
	{
		public RenderVertex[] Points = new RenderVertex[4];
	}
}
