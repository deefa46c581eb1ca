namespace RenriNex.Platform.Rendering.VertexAttributes
{
    using System;

    using RenriNex.Mathematics;

    /// <summary>
    /// Represents a position attribute
    /// </summary>
    public class PositionAttribute : Attribute, IEffectAttribute
    {
        /// <summary>
        /// Gets the amount of memory that is required for position vector
        /// </summary>
        /// <returns>Amount of bytes</returns>
        public int GetSize()
        {
            // Three floats make 12 bytes; for example, SpriteBatchedVertex then places Color at
            // offset 12.
            return 12;
        }

        /// <summary>
        /// Gets the position slot
        /// </summary>
        /// <returns>Position slot</returns>
        public Slot GetSlot()
        {
            return Slot.Position;
        }
    }
}
