namespace RenriNex.Platform.Rendering.Effects
{
    using RenriNex.Mathematics;

    /// <summary>
    /// Represents a interface of the effect in default shader with alpha masking.
    /// </summary>
    public interface IEffectBasicAlphaMask : IEffectBasic
    {
        /// <summary>
        /// Gets or sets the texture sampler for alpha mask
        /// </summary>
        ITexture AlphaMask { get; set; }

        /// <summary>
        /// Gets or sets the alpha mask mixing level. 0 means the alpha mask isn't 
        /// applied at all. 1 it's fully applied.
        /// </summary>
        float MixLevel { get; set; }

        /// <summary>
        /// Gets or sets the texture horizontal scale
        /// </summary>
        float AlphaMaskXScale { get; set; }

        /// <summary>
        /// Gets or sets the texture vertical scale
        /// </summary>
        float AlphaMaskYScale { get; set; }
    }
}
