namespace RenriNex.Platform.Rendering.Effects
{
    /// <summary>
    /// Interface for vertex buffer in the effect system.
    /// </summary>
    public interface IEffectVertexBuffer : IPlatformResource
    {
       /// <summary>
		/// Apply this buffer.
		/// </summary>
		void Apply();

        /// <summary>
        /// Vertices count in the buffer.
        /// </summary>
        int Count { get; }
    }
}
