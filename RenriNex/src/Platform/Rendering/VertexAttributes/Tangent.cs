namespace RenriNex.Platform.Rendering.VertexAttributes
{
    using System;

    using RenriNex.Mathematics;

    /// <summary>
    /// Represents a tengant attribute
    /// </summary>
    public class Tangent : Attribute, IEffectAttribute
    {
        /// <summary>
        /// Gets the amount of memory that is required for tangent vector
        /// </summary>
        /// <returns>Amount of bytes</returns>
        public int GetSize()
        {
            // Three floats make 12 bytes. The size must stay equal to the Vector layout, or later
            // attributes are read at the wrong offset.
            return 12;
        }

        /// <summary>
        /// Gets the tangent slot
        /// </summary>
        /// <returns>Tangent slot</returns>
        public Slot GetSlot()
        {
            return Slot.Tangent;
        }
    }
}
