/*
 * Mirrors the scene's bloom settings in two editable properties. AfterAdd copies the current
 * values from Source, and Apply writes the edited values back. Changing either property has no
 * effect on the scene until Apply is called.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Components
{
    [GenerateBooster]
    public class PostProcessBloom : ObjectComponent<GameScene>
    {
        #region Props

        [BranoniaCategory("PostProcess properties")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("BloomThreshold")]
        [BranoniaDescription("BloomThreshold description")]
        public float BloomThreshold { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("PostProcess properties")]
        [BranoniaDescription("BloomAlpha description")]
        [BranoniaDisplayName("BloomAlpha")]
        public float BloomAlpha { get; set; }
        #endregion Props

        public override void AfterAdd()
        {
            base.AfterAdd();
            LoadValues();
        }

        private void LoadValues()
        {
            // Plain copy with no unit conversion, so the editor shows the scene's own values.
            BloomThreshold = Source.BloomThreshold;
            BloomAlpha = Source.BloomAlpha;
        }
        public void Apply()
        {
            Source.BloomThreshold = BloomThreshold;
            Source.BloomAlpha = BloomAlpha;
        }
    }
}
