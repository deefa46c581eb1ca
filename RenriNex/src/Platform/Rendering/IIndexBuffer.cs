namespace RenriNex.Platform.Rendering
{
	using System;

    /// <summary>
    /// Index buffer for routine pipeline.
    /// </summary>
    public interface IIndexBuffer : IPlatformResource
    {
		  /// <summary>
		  /// Count property for the number of indices in the buffer.
		  /// </summary>
		  int Count { get; }

        /// <summary>
        /// Set current index buffer as primitive indicies.
        /// </summary>
        void Set();

        /// <summary>
        /// Sets the indices.
        /// </summary>
        /// <param name="indices">The indices.</param>
        void SetIndices(ushort[] indices);

        /// <summary>
        /// Updates the indices.
        /// </summary>
        /// <param name="offset">The offset.</param>
        /// <param name="indices">The indices.</param>
        /// <param name="count">The count.</param>
        void UpdateIndices(int offset, ushort[] indices, int count);
    }
}
