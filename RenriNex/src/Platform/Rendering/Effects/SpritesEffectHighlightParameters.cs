/*
 * Parameters for the effect named SpritesEffectHighlight: the sprites parameters plus a highlight
 * color and level, both read from Settings.Default on each get.
 */
namespace RenriNex.Platform.Rendering.Effects
{
    using RenriNex.Mathematics;
    using RenriNex.Platform.Rendering.Effects.ParameterAttributes;
    using RenriNex.Utilities;

    [EffectName("SpritesEffectHighlight")]
    public class SpritesEffectHighlightParameters : SpritesEffectParameters
    {
        [EffectParameter("HighlightColor", ParameterType.Color)]
        public Color HighlightColor
        {
            // There is no setter, so changing these values means changing the settings.
            get { return Settings.Default.HighlightColor; }
        }

        [EffectParameter("HighlightLevel", ParameterType.Float)]
        public float HighlightLevel
        {
            get { return Settings.Default.HighlightLevel; }
        }
    }
}
