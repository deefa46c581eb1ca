/*
 * Answers a visibility question without drawing anything. Each submitted primitive's triangles are
 * transformed by its own view-projection matrix and tested against the frustum built in
 * ApplyMatrix. Once one primitive hits, IsInFrustum stays true and later submissions return at
 * once, until Clear resets it. Call ApplyMatrix before submitting primitives. The index buffer and
 * triangle are shared scratch objects, so tests on one instance must not overlap.
 */
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.Batcher
{
    /// <summary>
    /// Renderer that draws nothing and only records whether any submitted primitive reaches the
    /// view frustum.
    /// </summary>
    // Not an IAbstractRenderer: it takes primitives that carry their own parameters; the
    // engine renders through ProxyAbstractRenderer.
    public class SelectRenderer
    {
        /// <summary>
        /// Starting size of the scratch index buffer; it grows when an indexer needs more entries.
        /// </summary>
        private const int IndicesSize = 256;

        public Frustum Frustum;
        public bool IsInFrustum;

        public void ApplyMatrix(Matrix projectionMatrix)
        {
            Frustum = new Frustum(projectionMatrix);
        }

        public void Clear()
        {
            IsInFrustum = false;
        }

        /// <summary>
        /// Scratch storage for generated indices; it is replaced by a larger array when needed and
        /// never shrinks.
        /// </summary>
        private ushort[] _indices = new ushort[IndicesSize];
        private readonly Triangle _triangle = new Triangle();

        /// <summary>
        /// Reads indices three at a time and stops at the first triangle the frustum includes. An
        /// empty index list returns false.
        /// </summary>
        public bool ArePrimitivesInFrustum<T>(ushort[] indicex, T[] vertices, Matrix transform) where T : IPositionGetter
        {
            var indicesCount = indicex.Length;

            int index = 0;
            while (index < indicesCount)
            {
                _triangle.A = vertices[indicex[index++]].Position * transform;
                _triangle.B = vertices[indicex[index++]].Position * transform;
                _triangle.C = vertices[indicex[index++]].Position * transform;

                if (Frustum.Include(_triangle))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Generates indices for the whole vertices array, using its length and not a used-vertex
        /// count, into the scratch buffer. It then runs the same triangle loop as the index-array
        /// overload.
        /// </summary>
        public bool ArePrimitivesInFrustum<T>(Indexer indexer, T[] vertices, Matrix transform) where T : IPositionGetter
        {
            var indicesCount = indexer.GetIndexesCount(vertices.Length);

            // Only grows the buffer, so a large primitive leaves it large for later calls.
            if (indicesCount > _indices.Length)
            {
                _indices = new ushort[indicesCount];
            }

            indexer.DoIndexing(_indices, 0, vertices.Length, 0);

            int index = 0;
            while (index < indicesCount)
            {
                _triangle.A = vertices[_indices[index++]].Position * transform;
                _triangle.B = vertices[_indices[index++]].Position * transform;
                _triangle.C = vertices[_indices[index++]].Position * transform;

                if (Frustum.Include(_triangle))
                {
                    return true;
                }
            }

            return false;
        }
        
        public void RenderSprite(RenderTextSprite sprite)
        {
            // A single hit is enough, so further primitives are not tested once the flag is set.
            if (IsInFrustum)
            {
                return;
            }

            if (ArePrimitivesInFrustum(Indexer.Quads, sprite.Points, sprite.GetViewProjectionMatrix()))
            {
                IsInFrustum = true;
            }
        }

        public void RenderSprite(RenderSprite sprite)
        {
            if (IsInFrustum)
            {
                return;
            }

            if (ArePrimitivesInFrustum(Indexer.Quads, sprite.Points, sprite.GetViewProjectionMatrix()))
            {
                IsInFrustum = true;
            }
        }

        public void RenderCameraSprite(CameraSprite sprite)
        {
            if (IsInFrustum)
            {
                return;
            }

            if (ArePrimitivesInFrustum(Indexer.Quads, sprite.Points, sprite.GetViewProjectionMatrix()))
            {
                IsInFrustum = true;
            }
        }
        
        public void RenderAlphaMaskSprite(AlphaMaskSprite sprite)
        {
            if (IsInFrustum)
            {
                return;
            }

            if (ArePrimitivesInFrustum(Indexer.Quads, sprite.Points, sprite.GetViewProjectionMatrix()))
            {
                IsInFrustum = true;
            }
        }

        public void RenderMesh(SkeletonSprite sprite)
        {
            if (IsInFrustum)
            {
                return;
            }

            if (ArePrimitivesInFrustum(sprite.Indices, sprite.Points, sprite.GetViewProjectionMatrix()))
            {
                IsInFrustum = true;
            }
        }

        public void RenderMesh(MeshSprite sprite)
        {
            if (IsInFrustum)
            {
                return;
            }

            if (ArePrimitivesInFrustum(sprite.Indices, sprite.Points, sprite.GetViewProjectionMatrix()))
            {
                IsInFrustum = true;
            }
        }        

        public void RenderMesh(MeshSprite3D sprite)
        {
            if (IsInFrustum)
            {
                return;
            }

            if (ArePrimitivesInFrustum(sprite.Indices, sprite.Points, sprite.GetViewProjectionMatrix()))
            {
                IsInFrustum = true;
            }
        }

        /// <summary>
        /// Returns false where BatchRenderer returns true.
        /// </summary>
        public bool IsRenderig()
        {
            return false;
        }
    }
}
