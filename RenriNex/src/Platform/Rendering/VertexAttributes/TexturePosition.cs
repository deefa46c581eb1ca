namespace RenriNex.Platform.Rendering.VertexAttributes
{
    using System;

    using RenriNex.Mathematics;

    /// <summary>
    /// Represents a texture position attribute
    /// </summary>
    public class TexturePosition : Attribute, IEffectAttribute
    {
        /// <summary>
        /// Gets the amount of memory that is required for texture position
        /// </summary>
        /// <returns>Amount of bytes</returns>
        public int GetSize()
        {
            // Two 4-byte floats (U, V) make 8 bytes, matching Vector2.
            return 8;
        }

        /// <summary>
        /// Gets the texture coords slot
        /// </summary>
        /// <returns>Texture coord slot</returns>
        public Slot GetSlot()
        {
            return Slot.TextureCoord;
        }
    }
}
