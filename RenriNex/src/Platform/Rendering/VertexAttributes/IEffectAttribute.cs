namespace RenriNex.Platform.Rendering.VertexAttributes
{
    /// <summary>
    /// Represents an interface of vertex attribute
    /// </summary>
    public interface IEffectAttribute
    {
        /// <summary>
        /// Gets an amound of memory that requires for current attribute. 
        /// </summary>
        /// <returns>Amount of bytes</returns>
        int GetSize();
        
        /// <summary>
        /// Gets a slot that describes current attribute by the shader 
        /// </summary>
        /// <returns>Slot of the attribute</returns>
        Slot GetSlot();
    }
}
