namespace RenriNex.Platform.Rendering.Effects
{
    using RenriNex.Mathematics;

    /// <summary>
    /// Represents an effect interface for the sprite batch.
    /// </summary>
    public interface ISpriteBatchEffect : IEffect
    {
        /// <summary>
        /// Gets or sets the highlight level.
        /// </summary>
        float HighlightLevel { get; set; }
        
        /// <summary>
        /// Gets or sets the highlight color.
        /// </summary>
        Color HighlightColor { get; set; }

        /// <summary>
        /// Gets or sets the transform model matrix.
        /// </summary>
        Matrix Model { get; set; }
        
        /// <summary>
        /// Gets or sets the transform view projection matrix.
        /// </summary>
        Matrix ViewProjection { get; set; }
        
        /// <summary>
        /// Gets or sets UV coords shift by s.
        /// </summary>
        float TextureXScale { get; set; }
        
        /// <summary>
        /// Gets or sets UV coords shift by y.
        /// </summary>
        float TextureYScale { get; set; }
 
        /// <summary>
        /// Gets or sets image for sprite batch.
        /// </summary>
        ITexture Texture { get; set; }

        /// <summary>
        /// Gets or sets the fog color.
        /// </summary>
        RenriNex.Mathematics.Color FogColor { get; set; }
        
        /// <summary>
        /// Gets or sets the fog alpha value.
        /// </summary>
        float FogFrom { get; set; }
        
        /// <summary>
        /// Gets or sets the fog destination alpha value.
        /// </summary>
        float FogTo { get; set; }
    }
}
