namespace RenriNex.Platform.Rendering.Effects
{
    using RenriNex.Mathematics;

    /// <summary>
    /// Represtnts an effect interface which can be use fog.
    /// </summary>
    public interface IEffectFog : IEffectBasic
    {
        /// <summary>
        /// Gets or sets the color of the fog.
        /// </summary>
        Color FogColor { get; set; }

        /// <summary>
        /// Gets or sets the distance where the fog starts.
        /// </summary>
        float FogFrom { get; set; }

        /// <summary>
        /// Gets or sets the distance where the fog ends.
        /// </summary>
        float FogTo { get; set; }
    }
}
