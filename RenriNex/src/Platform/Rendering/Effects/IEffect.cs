namespace RenriNex.Platform.Rendering.Effects
{
    /// <summary>
    /// Interface for effect for rendering routine.
    /// </summary>
    public interface IEffect : IPlatformResource
    {
        /// <summary>
        /// Apply specific parameters to the effect.
        /// </summary>
        void ApplyParameters();

        /// <summary>
        /// Apply vertex buffer with vertices to the effect.
        /// </summary>
        /// <param name="vertexBuffer">Vertex buffer.</param>
        void ApplyVertexBuffer(IEffectVertexBuffer vertexBuffer);
  
        /// <summary>
        /// Draws the specified indices buffer.
        /// </summary>
        /// <param name="indexBuffer">Index buffer.</param>
        /// <param name="startPrimitive">Primitive to start.</param>
        /// <param name="primitivesCount">Primitives count to draw.</param>
        void Draw(IIndexBuffer indexBuffer, int startPrimitive, int primitivesCount);

        /// <summary>
        /// Draws the edges.
        /// </summary>
        /// <param name="indexBuffer">Index buffer.</param>
        /// <param name="startPrimitive">Primitive to start.</param>
        /// <param name="primitivesCount">Primitives count.</param>
        void DrawEdges(IIndexBuffer indexBuffer, int startPrimitive, int primitivesCount);

        /// <summary>
        /// Draws the specified start vertex.
        /// </summary>
        /// <param name="startVertex">Start vertex.</param>
        /// <param name="verticesCount">Vertices count to draw.</param>
        void Draw(int startVertex, int verticesCount);

        /// <summary>
        /// Draws the edges.
        /// </summary>
        /// <param name="startVertex">Start vertex.</param>
        /// <param name="verticesCount">Vertices count to draw.</param>
        void DrawEdges(int startVertex, int verticesCount);

        /// <summary>
        /// Draw tye specified vertices.
        /// </summary>
        /// <typeparam name="T">Vertext type.</typeparam>
        /// <param name="vertices">Vertices.</param>
        /// <param name="verticesCount">Vertices count to draw.</param>
        /// <param name="indices">Indices.</param>
        /// <param name="indicesCount">Indices count to draw.</param>
        /// <param name="declaration">Vertext declaration format.</param>
        void Draw<T>(T[] vertices, int verticesCount, short[] indices, int indicesCount, object declaration) where T : struct;
    }
}
