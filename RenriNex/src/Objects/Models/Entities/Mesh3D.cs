/*
 * Draws an indexed triangle mesh whose vertices are stored in local space. Updated writes
 * world-space, color-tinted, atlas-mapped vertices and their bounds into the back node of a double
 * buffer. SwapBuffers makes that node readable, and ImmediateRender, GetBounds and ZOrder all read
 * the swapped-in node. So geometry only becomes visible after an update followed by a swap. The
 * collider holds one polygon per non-degenerate triangle. The editor canvas can draw triangle
 * edges and vertex normals.
 */
using RenriNex.Core;
using RenriNex.Core.Patterns;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Graphics.RenderNodes;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.Effects;
using RenriNex.Utilities;

namespace RenriNex.Objects.Models.Entities
{
    public class Mesh3D : ImmediateRenderItem, ISnapVertices, ICanvasUpdater
    {
        #region Properties

        /// <summary>
        /// Updated fills the node returned by Write; rendering and bounds queries use the node
        /// returned by Read.
        /// </summary>
        private readonly DoubleBuffer<RenderSimpleMeshSprite3DNode> _renderNode =
            new DoubleBuffer<RenderSimpleMeshSprite3DNode>();

        [BranoniaBrowsable(true)]
        [BranoniaTypeConverter("Component")]
        public SpriteImageComponent Image { get; set; }

        /// <summary>
        /// Rebuilds the compound collider from scratch, one triangle per three indices; trailing
        /// indices beyond a multiple of three are ignored. For example, 7 indices give 2 triangles.
        /// </summary>
        protected override void UpdateCollider()
        {
            int count = Indices.Length / 3;
            CompoundCollider.SubColliders.Clear();
            for(int t = 0 ; t < count ; t ++)
            {
                Vector v1 = SourceVertices[Indices[t*3]].Position;
                Vector v2 = SourceVertices[Indices[t*3+1]].Position;
                Vector v3 = SourceVertices[Indices[t*3+2]].Position;

                // Compares only x and y, so a triangle is skipped when any two corners coincide in
                // the plane, whatever their depth.
                if(!Vector.EqualXY(v1,v2, 1e-8f) && !Vector.EqualXY(v2,v3, 1e-8f) && !Vector.EqualXY(v3,v1, 1e-8f))
                {
                    // A triangle whose polygon collider throws during setup is left out, and the
                    // loop goes on with the rest.
                    try
                    {
                        PolygonCollider collider = new PolygonCollider();
                        collider.SetVertexes(new Vector[]{v1,v2,v3});
                        CompoundCollider.SubColliders.Add(collider);
                    }
                    catch
                    {
                    }
                }
            }
        }

        public override Bounds GetSelfBounds()
        {
            return GetBounds();
        }

        /// <summary>
        /// Takes camera matrices through their links each frame. The normal matrix is identity
        /// because Updated copies normals without transforming them.
        /// </summary>
        public override void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
        {
            RenderSimpleMeshSprite3DNode node = _renderNode.Read();
            MeshSprite3D meshSprite = node.RenderSprite;
            meshSprite.Parmeters.View = camera.ViewLink;
            meshSprite.Parmeters.Projection = camera.ProjectionLink;
            meshSprite.Parmeters.Normals = MatrixLink.Identity;
            meshSprite.Parmeters.LightPower = 1.3f;
            batchRenderer.RenderMesh(meshSprite);
        }

        #endregion

        #region Methods

        public override Bounds GetBounds()
        {
            return _renderNode.Read().Bounds;
        }

        public override void SwapBuffers()
        {
            _renderNode.Swap();
        }

        /// <summary>
        /// Sorts by the nearest (minimum z) corner of the bounds currently being rendered.
        /// </summary>
        public override float ZOrder
        {
            get { return _renderNode.Read().Bounds.Min.z; }
        }

        public override void Updated(UpdatedArgs e)
        {
            // Clears the back buffer's bounds; the new bounds are collected from the back node's
            // geometry below.
            Bounds bounds = _renderNode.Write().Bounds;
            bounds.Clear();
            Color fullColor = GetFullColor();
            Matrix frameTransform = GetFullTransform(true);

            RenderSimpleMeshSprite3DNode node = _renderNode.Write();
            MeshSprite3D vertexData = node.RenderSprite;
            // With no image, the texture is null and the texture coordinates below are left
            // unmapped.
            ResourceImage vertexTexture = Image == null ? null : Image.GetImage();
            vertexData.SetTexture(Scene, vertexTexture, e.Content);
            vertexData.VerticesCount = SourceVertices.Length;
            // Each update allocates a fresh vertex array, while the index array is shared by
            // reference with Indices.
            vertexData.Points = new MeshVertex[vertexData.VerticesCount];
            vertexData.Indices = Indices;
            for (int t = 0; t < vertexData.VerticesCount; t++)
            {
                vertexData.Points[t].Position = SourceVertices[t].Position*frameTransform;
                vertexData.Points[t].TexturePosition = SourceVertices[t].TexturePosition;
                vertexData.Points[t].Normal = SourceVertices[t].Normal;
                // Tints each vertex color by the object's full color, which combines the source
                // color with the object color.
                vertexData.Points[t].Color = (new Color(SourceVertices[t].Color)*fullColor).Value;
                bounds.Test(vertexData.Points[t].Position);
            }

            // Maps 0..1 source texture coordinates into the image's region of its texture. For
            // example, with min U 0.25 and size U 0.5, u = 0 becomes 0.25 and u = 1 becomes 0.75.
            if (vertexTexture != null)
            {
                float uStart = vertexTexture.GetMinU();
                float vStart = vertexTexture.GetMinV();
                float uLenght = vertexTexture.GetSizeU();
                float vLenght = vertexTexture.GetSizeV();

                for (int t = 0; t < vertexData.VerticesCount; t++)
                {
                    vertexData.Points[t].TexturePosition.X *= uLenght;
                    vertexData.Points[t].TexturePosition.Y *= vLenght;
                    vertexData.Points[t].TexturePosition.X += uStart;
                    vertexData.Points[t].TexturePosition.Y += vStart;
                }
            }

            SetupSwapAction();
        }

        public Vector[] GetSnapVertexes()
        {
            return GetVertexes();
        }

        /// <summary>
        /// Returns world positions computed from the local vertices with the current full
        /// transform.
        /// </summary>
        public Vector[] GetVertexes()
        {
            Matrix transform = GetFullTransform(true);
            Vector[] result = new Vector[SourceVertices.Length];
            for (int t = 0; t < SourceVertices.Length; t++)
            {
                result[t] = SourceVertices[t].Position*transform;
            }
            return result;
        }

        private MeshVertex[] _sourceVertices = new MeshVertex[0];

        private ushort[] _indices = new ushort[0];

        public ushort[] Indices
        {
            get { return _indices; }
            set { _indices = value; }
        }

        public MeshVertex[] SourceVertices
        {
            get{return _sourceVertices;}
            set{_sourceVertices = value;}
        }

        /// <summary>
        /// Stores both arrays by reference without checks; the collider and the render node see
        /// them on their next rebuild.
        /// </summary>
        public void SetMeshData(MeshVertex[] vertices, ushort[] indices)
        {
            SourceVertices = vertices;
            Indices = indices;
        }

        /// <summary>
        /// Writes into the existing vertex array in place, so an array passed to SetMeshData
        /// changes too. The value array needs at least as many entries as there are vertices.
        /// </summary>
        public void SetVertexes(Vector[] value)
        {
            Matrix itransform = GetFullTransform(true).Inverse();

            for (int t = 0; t < SourceVertices.Length; t++)
            {
                SourceVertices[t].Position = value[t]*itransform;
            }
        }

        #endregion

        #region IEditable

        [BranoniaPropertyIgnore]
        public Canvas Canvas { get; set; }

        /// <summary>
        /// Draws nothing unless the mesh triangle display setting is on.
        /// </summary>
        public void CanvasRender()
        {
            if (!Settings.Default.DisplayMeshTriangles)
            {
                return;
            }

            // Sized at two entries per index because each triangle's three edges are stored as six
            // endpoints: a-b, b-c, c-a.
            Vector[] data = new Vector[Indices.Length*2];
            int dataIndex = 0;
            Matrix transform = GetFullTransform(true);
            for (int t = 0; t < Indices.Length/3; t++)
            {
                ushort a = Indices[t*3];
                ushort b = Indices[t*3 + 1];
                ushort c = Indices[t*3 + 2];

                data[dataIndex++] = SourceVertices[a].Position*transform;
                data[dataIndex++] = SourceVertices[b].Position*transform;
                data[dataIndex++] = SourceVertices[b].Position*transform;
                data[dataIndex++] = SourceVertices[c].Position*transform;
                data[dataIndex++] = SourceVertices[c].Position*transform;
                data[dataIndex++] = SourceVertices[a].Position*transform;
            }

            // Draws each normal as a 30-unit segment from its vertex, measured in local space
            // before the transform.
            Vector[] data2 = new Vector[_sourceVertices.Length * 2];
            dataIndex = 0;
           for (int t = 0; t < _sourceVertices.Length; t++)
            {
               Vector a = _sourceVertices[t].Position;
               Vector b = _sourceVertices[t].Position + _sourceVertices[t].Normal*30;

               data2[dataIndex++] = a * transform;
               data2[dataIndex++] = b * transform;
            }

            // Triangle edges use a faded copy of the object color so they stay behind the red
            // normals.
            Canvas.DrawEdges(GetFullColor().MakeTransparent(0.15f), data);
            Canvas.DrawEdges(Color.Red, data2);
        }

        #endregion
    }
}
