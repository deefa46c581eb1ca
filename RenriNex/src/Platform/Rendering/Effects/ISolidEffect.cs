namespace RenriNex.Platform.Rendering.Effects
{
    using RenriNex.Mathematics;

    /// <summary>
    /// Represents an effect interface which supports rendering of solid geometry.
    /// </summary>
    public interface ISolidEffect : IEffect
    {
        /// <summary>
        /// Gets or sets a color for solid geometry rendering.
        /// </summary>
        Color Color { get; set; }
        
        /// <summary>
        /// Gets or sets a transform matrix the ModelViewProjection matrix.
        /// </summary>
        Matrix MVP { get; set; }
    }
}
