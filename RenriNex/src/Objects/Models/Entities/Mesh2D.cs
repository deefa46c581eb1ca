/*
 * Mesh2D keeps a 2D triangle mesh as local-space vertices plus a ushort index list, three indices
 * per triangle, and derives render data, colliders and editable world points from it. Updated
 * transforms each source vertex by the full transform, tints it by the full color, maps its
 * texture coordinate into the image's UV rectangle and writes the points and bounds into the write
 * side of a double-buffered render node. ImmediateRender, GetBounds and ZOrder read the read side
 * of that buffer. SetMeshData and SetVertexes only change source data, so the render node picks up
 * the change on a later Updated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Resources;
using RenriNex.Core.Patterns;
using RenriNex.Engine.Graphics.RenderNodes;
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;
using Matrix = RenriNex.Mathematics.Matrix;
using Bounds = RenriNex.Mathematics.Geometry.Bounds;

namespace RenriNex.Objects.Models.Entities
{
    [GenerateBooster]
    public class Mesh2D : ImmediateRenderItem, ISnapVertices, IEditableVertices
    {
        /// <summary>
        /// Updated fills the Write side of this buffer, and rendering and bounds queries use the
        /// Read side.
        /// </summary>
        private readonly DoubleBuffer<RenderSimpleMeshSpriteNode> _renderNode = new DoubleBuffer<RenderSimpleMeshSpriteNode>();
        private RenderVertexModel[] _sourceVertices = new RenderVertexModel[0];
        private ushort[] _indices = new ushort[0];

        private ITexture _texture;


        #region Property

        public Mesh2D()
        {

        }

        protected override void UpdateCollider()
        {
            // Integer division drops trailing indices that do not form a whole triangle, so 7
            // indices give 2 triangles.
            var count = Indices.Length / 3;
            // Cleared first so that triangles from an earlier mesh or transform do not remain.
            CompoundCollider.SubColliders.Clear();
            var fullTransform = GetFullTransform(true);

            for (int i = 0; i < count; i++)
            {
                var a = SourceVertices[Indices[i * 3]].Position * fullTransform;
                var b = SourceVertices[Indices[i * 3 + 1]].Position * fullTransform;
                var c = SourceVertices[Indices[i * 3 + 2]].Position * fullTransform;

                // Triangles with two corners equal in X and Y within 1e-08 are skipped, because
                // they enclose no area.
                if (Vector.EqualXY(a, b, 1e-08f) || Vector.EqualXY(b, c, 1e-08f) || Vector.EqualXY(c, a, 1e-08f))
                    continue;

                // If building a collider throws, that triangle gets no collider and the loop moves
                // on.
                try
                {
                    var polygonCollider = new PolygonCollider();
                    polygonCollider.SetVertexes(new[]
                    {
                        a, b, c
                    });

                    CompoundCollider.SubColliders.Add(polygonCollider);
                }
                catch (Exception)
                {

                }
            }

        }

        [BranoniaDisplayName("Image")]
        [BranoniaTypeConverter("Component")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Resources")]
        [BranoniaDescription("Image description")]
        public SpriteImageComponent Image { get; set; }

        /// <summary>
        /// Self bounds are the world-space bounds of the transformed points from the last update.
        /// </summary>
        public override Bounds GetSelfBounds()
        {
            return GetBounds();
        }

        #endregion

        #region Render

        public override void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
        {
            var b = _renderNode.Read();
            b.RenderSprite.IsHighlighed = IsHighLighted;
            b.RenderSprite.HighlightColor = HighLightColor;
            // Highlight and blend state are applied at draw time, so changing them takes effect
            // without another Updated.
            b.RenderSprite.BlendMode = AdditiveBlend ? BlendMode.Additive : BlendMode.Alpha;

            batchRenderer.RenderMesh(b.RenderSprite, _texture);
        }

        #endregion

        #region Updated

        public override Bounds GetBounds()
        {
            return _renderNode.Read().Bounds;
        }

        [BranoniaBrowsable(false)]
        public override float ZOrder
        {
            get
            {
                // The bounds are built from the transformed points, so this is their smallest z.
                return _renderNode.Read().Bounds.Min.z;
            }
        }

        public override void Updated(UpdatedArgs e)
        {
            var fullColor = GetFullColor();
            var fullTransform = GetFullTransform(true);

            var d = this._renderNode.Write();
            var bounds = d.Bounds;
            bounds.Clear();
            var renderSprite = d.RenderSprite;

            var resourceImage = Image == null ? null : Image.GetImage();


            // The texture lives in a plain field rather than in the double buffer, so
            // ImmediateRender uses the texture from the latest Updated.
            _texture = SpritePrimitive.GetTexture(Scene, resourceImage, e.Content);


            renderSprite.VerticesCount = SourceVertices.Length;
            // The Points array is reused and only grows, so it can be longer than VerticesCount;
            // only the first VerticesCount entries are current.
            if (renderSprite.Points == null || renderSprite.Points.Length < renderSprite.VerticesCount)
            {
                renderSprite.Points = new RenderVertex[renderSprite.VerticesCount];
            }

            // The index array is passed by reference, so later edits to Indices also reach the
            // render sprite.
            renderSprite.Indices = Indices;

            var minU = 0f;
            var minV = 0f;
            var sizeU = 1f;
            var sizeV = 1f;

            // Without an image the UVs pass through unchanged in the 0..1 range.
            if (resourceImage != null)
            {
                minU = resourceImage.GetMinU();
                minV = resourceImage.GetMinV();
                sizeU = resourceImage.GetSizeU();
                sizeV = resourceImage.GetSizeV();
            }

            for (int i = 0; i < renderSprite.VerticesCount; i++)
            {
                // For example, minU 0.25, sizeU 0.5 and TexturePosition.x 0.5 give u = 0.25 + 0.5
                // * 0.5 = 0.5.
                renderSprite.Points[i] = new RenderVertex(
                    SourceVertices[i].Position * fullTransform,
                    (new Color(SourceVertices[i].Color) * fullColor).Value,
                    minU + SourceVertices[i].TexturePosition.x * sizeU,
                    minV + SourceVertices[i].TexturePosition.y * sizeV
                );

                bounds.Test(renderSprite.Points[i].Position);
            }




        }

        #endregion

        #region ISnapVertices

        public Vector[] GetSnapVertexes()
        {
            return GetVertexes();
        }

        #endregion

        #region IEditableVertices

        /// <summary>
        /// Returns world-space copies, and editing them has no effect until they are passed to
        /// SetVertexes.
        /// </summary>
        public Vector[] GetVertexes()
        {
            var matrix = GetFullTransform(true);
            var vector = new Vector[SourceVertices.Length];
            for (int i = 0; i < SourceVertices.Length; i++)
            {
                vector[i] = SourceVertices[i].Position * matrix;
            }

            return vector;
        }

        public void SetMeshData(RenderVertexModel[] vertices, ushort[] indices)
        {
            SourceVertices = vertices;
            Indices = indices;
        }

        public void SetMeshData(List<RenderVertexModel> vertices, ushort[] indices)
        {
            // Reuses the current array, resizing it only when the count differs, then copies each
            // list element into it.
            if (_sourceVertices == null)
            {
                _sourceVertices = new RenderVertexModel[vertices.Count];
            }
            else if (_sourceVertices.Length != vertices.Count)
            {
                Array.Resize(ref _sourceVertices, vertices.Count);
            }

            for (int i = 0; i < _sourceVertices.Length; i++)
            {
                _sourceVertices[i] = vertices[i];
            }

            Indices = indices;
        }

        public void SetMeshData(RenderVertexModel[] vertices, Vector remove, ushort[] indices)
        {
            // Each position is shifted by subtracting remove, so (5,3) with remove (2,1) becomes
            // (3,1).
            SourceVertices = vertices.Select(v =>
            {
                v.Position = v.Position - remove;
                return v;
            }).ToArray();
            Indices = indices;
        }

        /// <summary>
        /// 与考虑几何变换的最终坐标
        /// </summary>
        public void SetVertexes(Vector[] value)
        {
            // The inverse of the full transform maps world points back to local space, reversing
            // GetVertexes; value needs at least SourceVertices.Length entries.
            var matrix = GetFullTransform(true).Inverse();
            for (int i = 0; i < SourceVertices.Length; i++)
            {
                SourceVertices[i].Position = value[i] * matrix;
            }
        }



        #endregion

        #region Mesh

        /// <summary>
        /// Every index must be below SourceVertices.Length, because Updated and UpdateCollider
        /// index the vertices with it directly.
        /// </summary>
        [BranoniaBrowsable(false)]
        public ushort[] Indices
        {
            get { return _indices; }
            set { _indices = value; }
        }

        [BranoniaBrowsable(false)]
        public RenderVertexModel[] SourceVertices
        {
            get { return _sourceVertices; }
            set { _sourceVertices = value; }
        }

        #endregion
    }
}
