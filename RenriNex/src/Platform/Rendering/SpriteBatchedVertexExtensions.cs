namespace RenriNex.Platform.Rendering
{
    using RenriNex.Engine.Graphics.GeometryTree;
    using RenriNex.Mathematics.Geometry;

    /// <summary>
    /// Hands sprite-batch vertices to the geometry renderer, which draws render vertices: each
    /// vertex keeps its position, packed colour and texture position; the highlight level is
    /// dropped.
    /// </summary>
    public static class SpriteBatchedVertexExtensions
    {
        /// <summary>
        /// A new array, so later changes to the source are not seen by the copy.
        /// </summary>
        public static RenderVertex[] ToRenderVertices(this SpriteBatchedVertex[] vertices)
        {
            if (vertices == null)
                return null;
            var result = new RenderVertex[vertices.Length];
            for (int i = 0; i < vertices.Length; i++)
            {
                result[i] = new RenderVertex(vertices[i].Position, vertices[i].Color.Value, vertices[i].TexturePosition);
            }
            return result;
        }

        /// <summary>
        /// Renderer.Vertices for sprite-batch vertices, converted with ToRenderVertices.
        /// </summary>
        public static void Vertices(this Renderer renderer, SpriteBatchedVertex[] vertices, bool visible, Bounds newBounds = null)
        {
            renderer.Vertices(vertices.ToRenderVertices(), visible, newBounds);
        }
    }
}
