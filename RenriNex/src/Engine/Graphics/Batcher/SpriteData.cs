/*
 * Declares two four-vertex sprite types that differ only in the effect parameters they carry:
 * camera parameters or alpha mask parameters.
 */
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.Effects;

namespace RenriNex.Engine.Graphics.Batcher
{
	public class CameraSprite : SpritePrimitive<SpritesEffectCameraParameters>
	{
		public RenderVertex[] Points = new RenderVertex[4];
	}

	public class AlphaMaskSprite : SpritePrimitive<SpritesEffectAlphaMaskParameters>
	{
		public RenderVertex[] Points = new RenderVertex[4];
	}
}
