namespace RenriNex.Platform.Rendering.VertexAttributes
{
    using System;

    using RenriNex.Mathematics;

    /// <summary>
    /// Represents a normal attribute
    /// </summary>
    public class Normal : Attribute, IEffectAttribute
    {
        /// <summary>
        /// Gets the amount of memory that is required for normal vector
        /// </summary>
        /// <returns>Amount of bytes</returns>
        public int GetSize()
        {
            // Three 4-byte floats (x, y, z) make 12 bytes; this must match the Vector field it
            // marks.
            return 12;
        }

        /// <summary>
        /// Gets the normal slot
        /// </summary>
        /// <returns>Normal slot</returns>
        public Slot GetSlot()
        {
            return Slot.Normal;
        }
    }
}
