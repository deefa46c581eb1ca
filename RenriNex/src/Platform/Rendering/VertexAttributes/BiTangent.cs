namespace RenriNex.Platform.Rendering.VertexAttributes
{
    using System;

    using RenriNex.Mathematics;

    /// <summary>
    /// Represents a bitengant attribute
    /// </summary>
    public class BiTangent : Attribute, IEffectAttribute
    {
        /// <summary>
        /// Gets the amount of memory that is required for bitangent vector
        /// </summary>
        /// <returns>Amount of bytes</returns>
        public int GetSize()
        {
            // Three floats make 12 bytes, matching the Vector field it marks, as the other vector
            // attributes do.
            return 12;
        }

        /// <summary>
        /// Gets the tangent bi slot
        /// </summary>
        /// <returns>Tangent bi slot</returns>
        public Slot GetSlot()
        {
            return Slot.BiTangent;
        }
    }
}
