/*
 * Holds a parameters object and a geometry renderer together in one RenderArgs, set once by the
 * constructor, and adapts each sprite or mesh call into state changes on the parameters followed
 * by a draw call that passes arrays and counts to the renderer. Start, Clear and Finish pass
 * straight through to the renderer, so the usual order is Start, the render calls, then Finish.
 * The only other shared state is a vertex scratch array that 3D mesh calls reuse.
 */
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.Batch.Support
{
	/// <summary>
	/// Sets blend, texture and effect on the parameters, then hands the geometry to the renderer;
	/// state always goes before the draw call.
	/// </summary>
	public class ProxyAbstractRenderer : IAbstractRenderer
	{
		private ITexture _shadowMap;

		/// <summary>
		/// RenderArgs returns this same object, so changing Args.Parameters or Args.Renderer
		/// redirects every later call.
		/// </summary>
		public RenderArgs Args = new RenderArgs();

		public RenderArgs RenderArgs
		{
			get { return Args; }
		}

		public ITexture ShadowMap
		{
			get
			{
				return _shadowMap;
			}
			set
			{
				_shadowMap = value;
				// Args.Parameters must be set before ShadowMap is assigned, since the setter
				// forwards it at once.
				Args.Parameters.SetLightmap(value);
			}
		}

		/// <summary>
		/// Neither argument is checked for null, and every render method dereferences both.
		/// </summary>
		public ProxyAbstractRenderer(IStandartRenderParameters parameters, IGeometryRenderer renderer)
		{
			Args.Parameters = parameters;
			Args.Renderer = renderer;
		}

		public void Clear()
		{
			// Clear goes through Start, so with GeometrySelectRenderer both Clear and Start reset
			// IsInFrustum to false.
			Start();
		}

		public void Start()
		{
			Args.Renderer.Start();
		}

		public void Finish()
		{
			Args.Renderer.Finish();
		}

		public void RenderSprite(RenderTextSprite sprite, ITexture texture)
		{
			var renderer = Args.Parameters;

			renderer.SetBlendMode(sprite.BlendMode);
			renderer.SetTexture(texture);
			// Highlighted sprites use the colour effect so HighlightColor takes part.
			renderer.SetStandartEffect(sprite.IsHighlighed ? RenderEffects.Highlight : RenderEffects.Texture);

			Args.Renderer.RenderSprite(sprite.HighlightColor, sprite.Points, sprite.Count);
		}

		public void RenderSprite(RenderSprite sprite, ITexture texture)
		{
			var renderer = Args.Parameters;

			renderer.SetBlendMode(sprite.BlendMode);
			renderer.SetTexture(texture);
			renderer.SetStandartEffect(sprite.IsHighlighed ? RenderEffects.Highlight : RenderEffects.Texture);

			Args.Renderer.RenderSprite(sprite.HighlightColor, sprite.Points, sprite.Count);
		}

		public void RenderCameraSprite(CameraSprite sprite, ITexture texture, ITexture cameratexture)
		{
			var renderer = Args.Parameters;

			renderer.SetBlendMode(sprite.BlendMode);
			renderer.SetTexture(texture);
			renderer.SetCameraTexture(cameratexture);
			renderer.SetStandartEffect(RenderEffects.CameraStream);

			// Camera and alpha mask sprites pass all their points, not a separate count.
			Args.Renderer.RenderSprite(Color.Black, sprite.Points, sprite.Points.Length);
		}

		public void RenderAlphaMaskSprite(AlphaMaskSprite sprite, ITexture texture, ITexture alphamask, float mixLevel)
		{
			var renderer = Args.Parameters;

			renderer.SetBlendMode(sprite.BlendMode);
			renderer.SetTexture(texture);
			renderer.SetAlphamask(alphamask);
			renderer.SetAlphamaskMix(mixLevel);
			renderer.SetStandartEffect(RenderEffects.AlphaMask);

			Args.Renderer.RenderSprite(Color.Black, sprite.Points, sprite.Points.Length);
		}

		public void RenderMesh(SkeletonSprite sprite, ITexture texture)
		{
			var renderer = Args.Parameters;

			renderer.SetBlendMode(sprite.BlendMode);
			renderer.SetTexture(texture);
			renderer.SetStandartEffect(sprite.IsHighlighed ? RenderEffects.Highlight : RenderEffects.Texture);

			// The vertex count is VerticesCount but the index count is the whole Indices length;
			// because SetVerticesCount never shrinks Points, the indices may refer only to the
			// first VerticesCount vertices.
			Args.Renderer.RenderMesh(sprite.HighlightColor, sprite.Points, sprite.VerticesCount, sprite.Indices, sprite.Indices.Length);
		}

		public void RenderMesh(MeshSprite sprite, ITexture texture)
		{
			var renderer = Args.Parameters;

			renderer.SetBlendMode(sprite.BlendMode);
			renderer.SetTexture(texture);
			renderer.SetStandartEffect(sprite.IsHighlighed ? RenderEffects.Highlight : RenderEffects.Texture);

			Args.Renderer.RenderMesh(sprite.HighlightColor, sprite.Points, sprite.VerticesCount, sprite.Indices, sprite.Indices.Length);
		}

		/// <summary>
		/// This scratch array starts empty, only grows, and the next MeshSprite3D call overwrites
		/// its contents.
		/// </summary>
		private RenderVertex[] _meshVertices = new RenderVertex[0];

		/// <summary>
		/// The geometry renderer takes RenderVertex, so the mesh vertices are copied without their
		/// normals; the texture comes from the sprite's parameters.
		/// </summary>
		public void RenderMesh(MeshSprite3D sprite)
		{
			// For example, a first call with 10 vertices allocates 10 slots; a later call with 6
			// reuses them, rewrites slots 0 to 5 and passes a count of 6, so slots 6 to 9 keep
			// stale data that the count excludes.
			if (_meshVertices.Length < sprite.VerticesCount)
			{
				_meshVertices = new RenderVertex[sprite.VerticesCount];
			}

			for (var i = 0; i < sprite.VerticesCount; i++)
			{
				_meshVertices[i] = new RenderVertex(sprite.Points[i].Position, sprite.Points[i].Color, sprite.Points[i].TexturePosition);
			}

			var renderer = Args.Parameters;
			renderer.SetBlendMode(sprite.BlendMode);
			renderer.SetTexture(sprite.Parmeters.Texture);
			renderer.SetStandartEffect(RenderEffects.Texture);

			Args.Renderer.RenderMesh(Color.Black, _meshVertices, sprite.VerticesCount, sprite.Indices, sprite.Indices.Length);
		}

		public void RenderMesh(RenderVertex[] vertices, ushort[] indices, ITexture texture)
		{
			var renderer = Args.Parameters;
			// These raw meshes always use alpha blending and the lightmap effect; the lightmap
			// itself is whatever the ShadowMap setter last passed to SetLightmap.
			renderer.SetBlendMode(BlendMode.Alpha);
			renderer.SetTexture(texture);
			renderer.SetStandartEffect(RenderEffects.TextureLightmap);

			Args.Renderer.RenderMesh(Color.Black, vertices, vertices.Length, indices, indices.Length);
		}

		public void RenderMesh(RenderVertex[] vertices, ushort[] indices, ITexture texture, byte colorScale)
		{
			var renderer = Args.Parameters;
			renderer.SetBlendMode(BlendMode.Alpha);
			renderer.SetTexture(texture);
			renderer.SetStandartEffect(RenderEffects.TextureLightmap);

			// colorScale is forwarded unchanged; GeometrySelectRenderer's overload drops it and
			// tests the triangles like the five-argument version.
			Args.Renderer.RenderMesh(Color.Black, vertices, vertices.Length, indices, indices.Length, colorScale);
		}

		public void RenderSolidMesh(int z, RenderVertex[] vertices, ushort[] indices, ITexture texture, byte colorScale)
		{
			var renderer = Args.Parameters;
			// Only the texture is set, so the blend mode and effect stay as the previous call left
			// them.
			renderer.SetTexture(texture);

			Args.Renderer.RenderSolidMesh(z, vertices, vertices.Length, indices, indices.Length, colorScale);
		}

		public void RenderStaticMesh(RenderVertex[] vertices, ushort[] indices, ITexture texture, byte colorScale)
		{
			var renderer = Args.Parameters;
			renderer.SetTexture(texture);

			Args.Renderer.RenderStaticMesh(vertices, vertices.Length, indices, indices.Length, colorScale);
		}

		public bool IsRenderig()
		{
			// The answer is always true.
			return true;
		}

		/// <summary>
		/// The value is only stored; no code in this class reads it.
		/// </summary>
		public int RenderQeue { get; set; }
	}
}
