namespace RenriNex.Platform.Rendering.Effects
{
    using RenriNex.Mathematics;

    /// <summary>
    /// Represents an effect that can be highlightable
    /// </summary>
    public interface IEffectHighlight : IEffectBasic
    {
        /// <summary>
        /// Gets or sets object highlight level from 0 to 1.
        /// </summary>
        float HighlightLevel { get; set; }

        /// <summary>
        /// Gets or sets the color that is used for outer glow in the effect.
        /// </summary>
        Color HighlightColor { get; set; }
    }
}
