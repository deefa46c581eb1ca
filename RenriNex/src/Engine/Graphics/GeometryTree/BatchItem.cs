/*
 * Describes one draw batch: vertices, optional transforms, the textures and mask mix level to use,
 * visibility, and how many vertices to draw.
 */
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.GeometryTree
{
	public class BatchItem : IBatchItem
	{
		public int RenderCount
		{
			get { return _renderCount; }
			set { _renderCount = value; }
		}

		public bool Visible
		{
			get { return _visible; }
			set { _visible = value; }
		}

		public Texture Texture { get; set; }

		public Texture CameraStreamTexture { get; set; }

		public Texture AlphaMask { get; set; }

		/// <summary>
		/// The value -1 means all vertices, and larger values are clamped. With 12 vertices, a
		/// render count of 20 gives 12, 6 gives 6, and -1 gives 12. Vertices must be set first.
		/// </summary>
		public int GetRenderCount()
		{
			if (_renderCount > Vertices.Length)
				return Vertices.Length;

			if (_renderCount != -1)
				return _renderCount;

			return Vertices.Length;
		}

		private bool _visible = true;
		private int _renderCount = -1;
		private float _mixLevel = 1;

		public RenderVertex[] Vertices { get; set; }

		public bool AdditiveBlend { get; set; }

		public Mathematics.Matrix[] Tranfsorms { get; set; }

		public float MixLevel
		{
			get { return _mixLevel; }
			set { _mixLevel = value; }
		}
	}
}
