namespace RenriNex.Platform.Rendering.VertexAttributes
{
    using System;

    /// <summary>
    /// Attribute for color
    /// </summary>
    public class ColorAttribute : Attribute, IEffectAttribute
    {
        /// <summary>
        /// Gets the amount of memory that is required for color
        /// </summary>
        /// <returns>Amount of bytes</returns>
        public int GetSize()
        {
            // The color is packed into one 32-bit value, which is 4 bytes, matching the uint and
            // Color.Value fields it marks.
            return sizeof(uint);
        }

        /// <summary>
        /// Gets the color slot
        /// </summary>
        /// <returns>Color slot</returns>
        public Slot GetSlot()
        {
            // Shared by every field tagged [Color], whether it is a uint or a Color.
            return Slot.Color;
        }
    }
}
