/*
 * Draws a ResourceMeshImage, either from its own MeshGeometry or, when OverrideMesh is set, from
 * those buffers instead. The inherited cdo bounds are rebuilt in Updated and whenever the image no
 * longer validates the geometry. Bounds, ZOrder and the quick reject in hit testing all read cdo.
 * Asset loading and unloading go through Image, and the tiling counts affect only selection
 * drawing.
 */
using RenriNex.Core;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Resources.Mesh;
using System;
using System.Linq;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Entities
{
    [GenerateBooster]
    public class MeshSpriteItem : ImmediateRenderItem, ICanvasSelectedRender, IEditableVertices, IStencilMask,IGeometryContains
    {
        [BranoniaPropertyIgnore]
        public ResourceMeshGeometry MeshGeometry = new ResourceMeshGeometry();

        [BranoniaDisplayName("TilesCountX")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Tiling")]
        [BranoniaDescription("TilesCountX description")]
        public int TilesCountX { get; set; }
        [BranoniaCategory("Tiling")]
        [BranoniaDescription("TilesCountY description")]
        [BranoniaDisplayName("TilesCountY")]
        [BranoniaBrowsable(true)]
        public int TilesCountY { get; set; }
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Tiling")]
        [BranoniaDisplayName("TilesOffsetX")]
        [BranoniaDescription("TilesOffsetX description")]
        public float TilesOffsetX { get; set; }
        [BranoniaDisplayName("TilesOffsetY")]
        [BranoniaCategory("Tiling")]
        [BranoniaDescription("TilesOffsetY description")]
        [BranoniaBrowsable(true)]
        public float TilesOffsetY { get; set; }

        /// <summary>
        /// Points outside the XY extent of cdo are rejected before any triangle work is done.
        /// </summary>
        public bool GeometryContains(Vector2 v)
        {
            if (!cdo.ContainsXY(v))
            {
                return false;
            }
            // Indices are read in triples, one triangle each, and the test stops at the first
            // triangle that contains the point.
            for (var i = 0; i < MeshGeometry.Mesh.Indices.Length;i+=3)
            {
                var a = MeshGeometry.Mesh.Indices[i];
                var b = MeshGeometry.Mesh.Indices[i + 1];
                var c = MeshGeometry.Mesh.Indices[i + 2];
                var v1 = MeshGeometry.Mesh.Vertices[a].Position;
                var v2 = MeshGeometry.Mesh.Vertices[b].Position;
                var v3 = MeshGeometry.Mesh.Vertices[c].Position;
                // Vertex positions are reduced to two dimensions, so depth plays no part in the
                // test.
                if (Triangle.PointInTriangle(v, v1.ToVector2(), v2.ToVector2(), v3.ToVector2()))
                {
                    return true;
                }
            }

            return false;
        }

        public override float ZOrder
        {
            get
            {
                // The Z order is the midpoint of the bounds depth; for example, a min z of 2 and a
                // max z of 6 give 4.
                return (cdo.Min.z + cdo.Max.z)*0.5f;
            }
        }

        [BranoniaUrl]
        [BranoniaLink]
        public ResourceMeshImage Image { get; set; }

        public override Bounds GetBounds()
        {
            // GetBounds and GetSelfBounds both return cdo, so nothing else adds to the item's
            // bounds.
            return cdo;
        }

        public override Bounds GetSelfBounds()
        {
            return cdo;
        }

        internal SpriteFrameMeshAnimation ActualAnimation;

        /// <summary>
        /// When this array is non-null, it replaces MeshGeometry for both rendering and bounds.
        /// </summary>
        [BranoniaPropertyIgnore]
        public ResourceMeshBuffer[] OverrideMesh;
        /// <summary>
        /// Only the first Count entries of each buffer's Data are tested, using the raw vertex
        /// positions.
        /// </summary>
        private void TestOverrideMeshBounds()
        {
            cdo.Clear();
            foreach (var buffer in OverrideMesh)
            {
                for (var i = 0; i < buffer.Vertices.Count; i++)
                {
                    var vertex = buffer.Vertices.Data[i];
                    cdo.Test(vertex.Position);
                }
            }
        }
        private void RenderOverrideMesh(IAbstractRenderer batchRenderer)
        {
            foreach (var buffer in OverrideMesh)
            {
                Image.RenderMesh(buffer,GetBlendMode(),batchRenderer.RenderArgs);
            }
        }


        public override void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
        {
            if (Image == null)
                return;
            // The override path returns before the mask pass, so Mask has no effect while
            // OverrideMesh is set.
            if (OverrideMesh != null)
            {
                RenderOverrideMesh(batchRenderer);
                return;
            }
            // The mesh transform and cdo are rebuilt only when the image reports that the current
            // geometry no longer fits its render type.
            if (!Image.ValidateRenderType(MeshGeometry))
            {
                cdo.Clear();
                Image.ApplyMeshTransform(MeshRenderTransform.Default.Setup(this), MeshGeometry, cdo);
            }

            var renderArgs = ResourceMeshRenderArgs.Default.Setup(this, batchRenderer.RenderArgs, batchRenderer.RenderQeue,MeshGeometry);
            Image.Render(renderArgs);

            // A Mask of zero skips the mask pass.
            if (Mask > 0)
            {
                Image.RenderMask(Mask,renderArgs);
            }
        }

        public override void LoadAssets(ContentBundle content)
        {
            Image?.Load(Scene,content);
        }

        public override void UnloadAssets(ContentBundle content)
        {
            Image?.Unload(content);
        }

        public override void Updated(UpdatedArgs e)
        {
            // cdo is cleared first, so with no Image the bounds stay empty.
            cdo.Clear();
            if (Image == null)
                return;
            // The texture is loaded on demand the first time an update finds it missing.
            if (Image.Texture == null)
            {
                Image.Load(Scene,e.Content);
            }
            if (OverrideMesh != null)
            {
                TestOverrideMeshBounds();
                return;
            }
            Image.ApplyMeshTransform(MeshRenderTransform.Default.Setup(this), MeshGeometry, cdo);
        }

        protected override void UpdateCollider()
        {
        }
        public void SelectedRender(SelectedRenderArgs e)
        {
            // The image is drawn once per tile, with column j and row i. Counts below 1 count as
            // 1, so 3 by 0 tiles give three calls. A 1 by 1 layout uses the single untiled call.
            if (TilesCountX > 1 || TilesCountY > 1)
            {
                var scaleX = MathF.Max(1, TilesCountX);
                var scaleY = MathF.Max(1, TilesCountY);
                for (var i = 0; i < scaleY; i++)
                {
                    for (var j = 0; j < scaleX; j++)
                    {
                        Image?.SelectedRender(e, this,j,i);
                    }
                }
                return;
            }
            Image?.SelectedRender(e, this);
        }

        public Vector[] GetVertexes()
        {
            // The only editable vertex is the absolute position; SetVertexes reads just the first
            // element.
            return new Vector[]
            {
                AbsolutePosition
            };
        }

        public void SetVertexes(Vector[] value)
        {
            AbsolutePosition = value[0];
        }


        public void SetImage(ResourceMeshImage image)
        {
            Image = image;
            // An immediate transform change is raised so the new image takes effect at once.
            ImmediateRiseTransformChanged();
        }

        public byte Mask { get; set; }

        public void UpdateRenderCache()
        {
            // Unlike Updated, this does not clear cdo first, and it requires Image to be set.
            Image.ApplyMeshTransform(MeshRenderTransform.Default.Setup(this), MeshGeometry, cdo);
        }
    }
}
