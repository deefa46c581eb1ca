/*
 * One static mesh of a layer. Load reads indices and vertices, reading the solid flag only from
 * version 3, and grows Bounds as it goes. Build turns the stored texture coordinates into
 * RenderVertices placed inside the image's texture region. LoadAssets takes the texture from the
 * owning layer's Textures by TextureId. ImmediateRender then draws the mesh either as a solid mesh
 * with a depth key or as a static mesh. Visibility is taken from the parent container.
 */
using System.IO;
using RenriNex.Core;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batch;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Scenes
{
    [GenerateBooster]
    public class SceneRenderItem : IImmediateRenderItem, IGeometryItem, IRenderListItem
	{
		/// <summary>
		/// Index into the owning layer's Images and Textures. A negative value means the item has
		/// no image.
		/// </summary>
		public int TextureId;
		public ushort[] Indices;
		/// <summary>
		/// Coordinates as loaded. Their texture coordinates are local and are mapped into the image
		/// region by Build.
		/// </summary>
		public RenderVertex[] Vertices;

		/// <summary>
		/// Output of Build. It stays null until Build runs, and ImmediateRender draws nothing while
		/// it is null.
		/// </summary>
		public RenderVertex[] RenderVertices;

		public bool IsSolid;

		private Texture _texture;

		public IStaticDataContainer ParentContaner;

		/// <summary>
		/// Box around all loaded vertex positions. Its minimum z drives both ZOrder and the
		/// solid-mesh sort key.
		/// </summary>
		public Bounds Bounds;
	    public bool CanBeSelected { get { return false; } }

		[BranoniaPropertyIgnore]
		public bool IgnoreLighting { get; set; }
		
        public void UpdateFrame(CameraBase camera, IAbstractRenderer batchRenderer)
        {
            
        }

	    public byte StencilMask
	    {
	        get { return 0; }
	    }

	    public void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
		{
			// An item draws only once it has a texture. Items with a negative TextureId get one
			// only through OverrideTexture, because LoadAssets skips them.
			if (_texture == null)return;
			if (RenderVertices == null)return;
            batchRenderer.RenderArgs.Renderer.SetupLightingMode(LightingMode.None);

			// The solid-mesh key is min z scaled by 1000 and truncated to int. For example, z 0.25
			// gives 250 and z 0.0004 gives 0.
			if(IsSolid)
				batchRenderer.RenderSolidMesh((int)(Bounds.Min.z*1000), RenderVertices, Indices, _texture == null ? null : _texture.RenderTexture);
			else
			batchRenderer.RenderStaticMesh(RenderVertices, Indices, _texture == null ? null : _texture.RenderTexture);
		}

		public void ImmediateRenderStaticSprites(CameraBase camera, IAbstractRenderer batchRenderer)
        {
        }

        public Texture GetTexture()
		{
			return _texture;
		}

		public void OverrideTexture(Texture texture)
		{
			_texture = texture;
		}

		public void Load(DataPackage package, BinaryReader reader)
		{
			if (package.Version >= 3)
				IsSolid = reader.ReadBoolean();
			else
				IsSolid = false;
			TextureId = reader.ReadInt32();

			var indicesCount = reader.ReadInt32();
			Indices = new ushort[indicesCount];
			for (int i = 0; i < Indices.Length; i++)
			{
				Indices[i] = reader.ReadUInt16();
			}
			var vertsCount = reader.ReadInt32();
			Vertices = new RenderVertex[vertsCount];
			// Bounds starts fresh and is widened by Test for each vertex read.
			Bounds = new Bounds();
			for (var i = 0; i < Vertices.Length; i++)
			{
				var posX = reader.ReadSingle();
				var posY = reader.ReadSingle();
				var posZ = reader.ReadSingle();
				var texturePosX = reader.ReadSingle();
				var texturePosY = reader.ReadSingle();
				var color = reader.ReadUInt32();
				// The constructor takes the color before the texture coordinates, while the stream
				// stores the texture coordinates first.
				Vertices[i] = new RenderVertex(posX, posY, posZ, color, texturePosX, texturePosY);
				Bounds.Test(posX, posY, posZ);
			} 
		}

		/// <summary>
		/// Writes the field order that Load reads when the package version is 3 or later.
		/// </summary>
		public void Save(BinaryWriter writer)
		{
			writer.Write(IsSolid);
			writer.Write(TextureId);
			if (Indices == null)
				writer.Write(0);
			else
			{
				writer.Write(Indices.Length);
				for (var i = 0; i < Indices.Length; i++)
				{
					writer.Write(Indices[i]);
				}
			}
			if (Vertices == null)
				writer.Write(0);
			else
			{
				writer.Write(Vertices.Length);
				for (var i = 0; i < Vertices.Length; i++)
				{
					writer.Write(Vertices[i].Position.x);
					writer.Write(Vertices[i].Position.y);
					writer.Write(Vertices[i].Position.z);
					writer.Write(Vertices[i].TextureCoords.x);
					writer.Write(Vertices[i].TextureCoords.y);
					writer.Write(Vertices[i].Color);
				}
			}
		}

		public void Build(ResourceImage imageRegion)
		{
			RenderVertices = new RenderVertex[Vertices.Length];
			// Without an image, the coordinates pass through unchanged: offset 0 and scale 1.
			if (imageRegion == null)
			{
				for (var i = 0; i < RenderVertices.Length; i++)
				{
					var v = Vertices[i];
					RenderVertices[i] = new RenderVertex(v.Position, v.Color,
					                                     0f + v.TextureCoords.X*1f,
					                                     0f + v.TextureCoords.Y*1f);
				}
				return;
			}
			// Example: region min U 0.5 and size U 0.25 with local u 0.4 gives 0.5 + 0.4 * 0.25 =
			// 0.6.
			var texU = imageRegion.GetMinU();
			var texV = imageRegion.GetMinV();
			var texUSize = imageRegion.GetSizeU();
			var texVSize = imageRegion.GetSizeV();

			for (var i = 0; i < RenderVertices.Length; i++)
			{
				var v = Vertices[i];
				RenderVertices[i] = new RenderVertex(v.Position, v.Color,
				                                     texU + v.TextureCoords.X*texUSize,
				                                     texV + v.TextureCoords.Y*texVSize);
			}
		}

		public Bounds GetBounds()
		{
			return Bounds;
		}

		public string Id { get { return string.Empty; } }
	    public int GeometryNodeId { get; set; }
	    public int FrameId { get; set; }

        public bool IsStatic { get { return true; } }
        public bool GetVisiblity()
        {
            // Items without a parent container are always visible.
            return ParentContaner == null ? true : ParentContaner.IsStaticDataVisible();
        }

        public void SwapBuffers()
        {
            
        }

        /// <summary>
        /// Call this after the layer's LoadAssets. An out-of-range or negative TextureId leaves
        /// _texture unchanged. For example, with 3 textures, TextureId 3 is skipped.
        /// </summary>
        public void LoadAssets(LayerStaticData layerStaticData)
		{
			if (layerStaticData.Textures == null) return;
			if (layerStaticData.Textures.Length <= TextureId)return;
			if (TextureId < 0) return;
			_texture = layerStaticData.Textures[TextureId];
		}

        public RenderQueues RenderQueue
        {
            get { return RenderQueues.MainRenderQueue; }
        }

        public float ZOrder
        {
            get { return Bounds.Min.Z; }
        }

        public void UnloadAssets()
		{
			_texture = null;
		}
	}
}
