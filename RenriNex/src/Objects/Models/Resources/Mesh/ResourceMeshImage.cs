/*
 * Describes a textured mesh image resource and the per-draw arguments used to render it. A caller
 * fills a reusable ResourceMeshRenderArgs through Setup from a sprite and then passes it to Render
 * or RenderMask. These read their meshes from the supplied geometry, and RenderType decides
 * whether that is one mesh (Blend) or a blend and solid pair (Solid). Load and Unload manage
 * Texture, and drawing falls back to the platform empty texture when it is null. The resource also
 * rebuilds collision polygons from its triangles and draws its outline contours for selection.
 */
using System;
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batch;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Graphics.Textures;
using RenriNex.Engine.Graphics.Textures.Packer;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using GraphicsCanvas = RenriNex.Engine.Graphics.GraphicsCanvas;

namespace RenriNex.Objects.Models.Resources.Mesh
{
    public class ResourceMeshRenderArgs
    {
        public Color HighlightColor;
        public Vector[] MaskVertices;
        public BlendMode BlendMode;
        public RenderArgs RenderArgs;
        public RenderEffects RenderEffect;
        public ResourceMeshGeometry MeshGeometry;
        public int ZOrder;
        public int RenderQueue;

        public static ResourceMeshRenderArgs Default = new ResourceMeshRenderArgs();
        /// <summary>
        /// Overwrites every field except MaskVertices and returns this, so calls can chain. ZOrder
        /// is scaled by 1000 and truncated, so a sprite ZOrder of 0.25 gives 250.
        /// </summary>
        public ResourceMeshRenderArgs Setup(MeshSpriteItem sprite, RenderArgs renderArgs, int renderQueue, ResourceMeshGeometry geometry) {
			RenderArgs = renderArgs;

            HighlightColor = sprite.HighLightColor;
            BlendMode = sprite.GetBlendMode();
            // Highlighted sprites compare against the stencil, while other sprites write to it.
            RenderEffect = sprite.IsHighLighted ? RenderEffects.StencilComapare :
                RenderEffects.StencilReplace;
            MeshGeometry = geometry;
            ZOrder = (int) (sprite.ZOrder*1000);
            RenderQueue = renderQueue;
            return this;
        }
    }


    [GenerateBooster]
    public class ResourceMeshImage : Resource, ITextureSource, IResourceSource, ICompressibleResource, ITextureFormat
    {
        /// <summary>
        /// Scales Width and Height to get the texture size, so Width 300 with 0.5 gives
        /// TextureWidth 150.
        /// </summary>
        [BranoniaDefaultValue("1.0f")]
        public float ApplyedCompression =1;

		public ResourceMeshGeometry Geometry;
		public Vector[][] Contours;
		public ResourceMeshContour[] MeshContours;
		        
        public float Width;
        public float Height;
        public float Compression { get; set; }
        public float PivotX;
        public float PivotY;

        public int TraceAlphaRef;
        public int TraceBlur;
        public int TraceDownSample;
        public int TraceTolerance;

        public bool UseGrid;        
        public int GridSizeX;        
        public int GridSizeY;
        public MeshRenderType RenderType { get; set; }



        [BranoniaPropertyIgnore]
        public ITexture Texture;

        public Texture DirectSource { get { return null; } }

        /// <summary>
        /// Wraps each point array from Contours in a ResourceMeshContour and then nulls Contours,
        /// so a second call does nothing. When Contours is null, MeshContours is left as it was.
        /// </summary>
        public void ConvertContours() {
			if (Contours == null)
				return;
			MeshContours = new ResourceMeshContour[Contours.Length];
			for(int i = 0; i < Contours.Length; i++) {
				MeshContours[i] = new ResourceMeshContour {
					Contours = Contours[i]
				};
			}
			Contours = null;
		}

        public bool Compressed { get { return false; } }

        public int TextureWidth { get { return (int)MathF.Truncate(Width * ApplyedCompression); } }
        public int TextureHeight { get { return (int)MathF.Truncate(Height * ApplyedCompression); } }


        public TextureFormat TextureFormat {
            get; set;
        }
        [BranoniaPropertyIgnore]
        public float TextureApplyedCompression {
            get {
                return ApplyedCompression;
            }
            set {
                ApplyedCompression = value;
            }
        }

        public TextureCmpressionQuality TextureCmpressionQuality
        {
            get;set;
        }

        public void Load(BasicScene scene, IComponentsLoader content)
        {
            Texture = content.LoadTexture(scene, this, true)?.RenderTexture;
        }

        public void Unload(IComponentsLoader content)
        {
            content.UnloadTexture(this);
            Texture = null;
        }

        /// <summary>
        /// Adds one PolygonCollider per triangle, with positions already multiplied by transform.
        /// Triangles whose corners coincide in XY are skipped. Any exception while building a
        /// polygon drops only that triangle.
        /// </summary>
        private void UpdateMeshCollider(CompoundCollider compoundCollider, Matrix transform, ResourceMesh mesh) {
            var l = (mesh.Indices.Length / 3);
            for (int i = 0; i < l; i++)
            {
                var v0 = mesh.Vertices[mesh.Indices[i * 3 + 0]].Position * transform;
                var v1 = mesh.Vertices[mesh.Indices[i * 3 + 1]].Position * transform;
                var v2 = mesh.Vertices[mesh.Indices[i * 3 + 2]].Position * transform;
                if (Vector.EqualXY(v0, v1) || Vector.EqualXY(v1, v2) || Vector.EqualXY(v2, v0)) {

                    continue;
                }
                try {
                    var subCol = new PolygonCollider();
                    subCol.SetVertexes(new[] { v0, v1, v2 });
                    compoundCollider.SubColliders.Add(subCol);
                }
                catch { }
            }
        }

        /// <summary>
        /// Rebuilds from scratch and reads only Geometry.Mesh, whatever RenderType is.
        /// </summary>
        public void UpdateCollider(CompoundCollider compoundCollider, Matrix transform)
        {
            compoundCollider.SubColliders.Clear();
            UpdateMeshCollider(compoundCollider, transform, Geometry.Mesh);
        }
        
       

		/// <summary>
		/// Transforms the source meshes chosen by RenderType into target around the pivot. The
		/// target fields are passed by ref, so Apply may replace them. Any other RenderType changes
		/// nothing.
		/// </summary>
		public void ApplyMeshTransform(MeshRenderTransform transform, ResourceMeshGeometry target, Bounds bounds) {
			var pivot = new Vector (PivotX, PivotY);
			switch (RenderType) {
			case MeshRenderType.Blend:
				transform.Apply (pivot, Geometry.Mesh, ref target.Mesh, bounds);
				break;
			case MeshRenderType.Solid:
				transform.Apply (pivot, Geometry.BlendMesh, ref target.BlendMesh, bounds);
				transform.Apply (pivot, Geometry.SolidMesh, ref target.SolidMesh, bounds);
				break;
			}
		}
		/// <summary>
		/// Returns true only when the meshes that Render and ApplyMeshTransform read for the
		/// current RenderType are present.
		/// </summary>
		public bool ValidateRenderType(ResourceMeshGeometry meshGeometry) {			
			switch (RenderType) {
				case MeshRenderType.Blend:
				return meshGeometry.Mesh != null;
				case MeshRenderType.Solid:
				return (meshGeometry.BlendMesh != null) && (meshGeometry.SolidMesh != null);
			}
			return false;
		}

		public void RenderMesh(ResourceMeshBuffer mesh, BlendMode blendMode, RenderArgs e) {

			// An empty buffer returns before any render state is set.
			if (mesh.Indices.Count == 0)
				return;
		
			e.Parameters.SetTexture(Texture ?? PlatformFacade.EmptyTexture);
			e.Parameters.SetBlendMode(blendMode);
			e.Parameters.SetStandartEffect(RenderEffects.Texture);
			// Data and Count are passed separately, so only the filled part of each list is drawn.
			e.Renderer.RenderMesh (Color.Transparent, 
				mesh.Vertices.Data, mesh.Vertices.Count, 
				mesh.Indices.Data, mesh.Indices.Count, 
				128);

		}

        public void Render(ResourceMeshRenderArgs e)
        {			
            e.RenderArgs.Parameters.SetTexture(Texture ?? PlatformFacade.EmptyTexture);
            e.RenderArgs.Parameters.SetBlendMode(e.BlendMode);
            e.RenderArgs.Parameters.SetStandartEffect(e.RenderEffect);
			switch (RenderType) {
			case MeshRenderType.Blend:
				e.RenderArgs.Renderer.RenderMesh (e.HighlightColor, 
					e.MeshGeometry.Mesh.Vertices, e.MeshGeometry.Mesh.Vertices.Length, 
					e.MeshGeometry.Mesh.Indices, e.MeshGeometry.Mesh.Indices.Length, 
					128);			
				break;
			case MeshRenderType.Solid:				
				e.RenderArgs.Renderer.RenderMesh (e.HighlightColor, 
					e.MeshGeometry.BlendMesh.Vertices, e.MeshGeometry.BlendMesh.Vertices.Length, 
					e.MeshGeometry.BlendMesh.Indices, e.MeshGeometry.BlendMesh.Indices.Length, 
					128);
				// With a positive render queue, the solid part is drawn the same way as the blend
				// part. Otherwise it goes through RenderSolidMesh, ordered by ZOrder.
				if (e.RenderQueue > 0) {
					e.RenderArgs.Renderer.RenderMesh (e.HighlightColor, 
						e.MeshGeometry.SolidMesh.Vertices, e.MeshGeometry.SolidMesh.Vertices.Length, 
						e.MeshGeometry.SolidMesh.Indices, e.MeshGeometry.SolidMesh.Indices.Length,
						128);
				} else {
					e.RenderArgs.Renderer.RenderSolidMesh (e.ZOrder, 
						e.MeshGeometry.SolidMesh.Vertices, e.MeshGeometry.SolidMesh.Vertices.Length,
						e.MeshGeometry.SolidMesh.Indices, e.MeshGeometry.SolidMesh.Indices.Length, 128);
				}
				break;

			}
			
        }

        public void RenderMask(byte mask, ResourceMeshRenderArgs e)
        {
			// MaskVertices is reused across calls and reallocated only when the vertex count
			// differs. The mask always comes from the geometry's Mesh.
			if (e.MaskVertices == null || e.MaskVertices.Length != e.MeshGeometry.Mesh.Vertices.Length)
				e.MaskVertices = new Vector[e.MeshGeometry.Mesh.Vertices.Length];
			for (int i = 0; i < e.MaskVertices.Length; i++)
				e.MaskVertices[i] = e.MeshGeometry.Mesh.Vertices[i].Position;
            e.RenderArgs.Renderer.RenderMask(mask, e.MaskVertices, 
                e.MeshGeometry.Mesh.Vertices.Length,
                e.MeshGeometry.Mesh.Indices, e.MeshGeometry.Mesh.Indices.Length);
        }

        public void SelectedRender( GraphicsCanvas.SelectedRenderArgs e, MeshSpriteItem mesh) {
			SelectedRender (e, mesh, 0, 0);
		}

		/// <summary>
		/// Shifts each contour so the pivot becomes the origin, then maps it through the sprite's
		/// full transform combined with an offset of w*Width in x and -h*Height in y.
		/// </summary>
		public void SelectedRender( GraphicsCanvas.SelectedRenderArgs e, MeshSpriteItem mesh, float w, float h) {			
			var pivot = new Vector(PivotX, PivotY);
			var off = Matrix.CreateTranslate (w * Width, -h * Height);
			foreach (var g in MeshContours) {
				var contour = g.Contours.Select(v => v - pivot ).ToArray ();
				e.Canvas.FillPolyline (e.Color, (off * mesh.GetFullTransform()).TransformVectors (contour), e.Width);
			}
        }

        /// <summary>
        /// v and t stay 0 when there is no Geometry, and t takes Mesh's index count as it is.
        /// </summary>
        public string CreateInfoText()
        {
            var v = 0;
            var t = 0;
            if (Geometry != null) {
				v = Geometry.Mesh.Vertices.Length;
			}

            if (Geometry != null) {
				t = Geometry.Mesh.Indices.Length;
            }

            return $"Info: size:{Width}x{Height}; verts: {v}; trias: {t}";
        }

		/// <summary>
		/// Gives each contour a new array through Clone, so replacing points in the copy leaves
		/// MeshContours alone. Returns null when MeshContours is null.
		/// </summary>
		public ResourceMeshContour[] CloneContours() {
			if (MeshContours == null)
				return null;			
			var res = new ResourceMeshContour[MeshContours.Length];
			for (int i = 0; i < res.Length; i++) {
				res[i] = new ResourceMeshContour {
					Contours = (Vector[])MeshContours[i].Contours.Clone()
				};
			}
			return res;
		}


        public ITexture RenderTexture => Texture;
		/// <summary>
		/// The resource reports no packed or direct texture source, only RenderTexture.
		/// </summary>
		public Texture MultiPacketTexture { get { return null; } }
		public TexturePacket TexturePacket { get { return null; } }
    }
}
