using RenriNex.Core;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Components
{
    /// <summary>
    /// Edits the game scene's refraction post effect, like PostProcessBloom does for bloom.
    /// </summary>
    [GenerateBooster]
    public class PostProcessRefraction : ObjectComponent<GameScene>
    {
        #region Props

        [BranoniaCategory("PostProcess properties")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("RefractionScale")]
        [BranoniaDescription("RefractionScale description")]
        public float RefractionScale { get; set; } = 1;

        [BranoniaCategory("PostProcess properties")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("RefractionVelocityX")]
        [BranoniaDescription("RefractionVelocityX description")]
        public float RefractionVelocityX { get; set; } = 1;

        [BranoniaCategory("PostProcess properties")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("RefractionVelocityY")]
        [BranoniaDescription("RefractionVelocityY description")]
        public float RefractionVelocityY { get; set; } = 0.25f;

        #endregion Props

        /// <summary>
        /// Copies the values from the scene when attached; edits reach the scene through Apply.
        /// </summary>
        public override void AfterAdd()
        {
            base.AfterAdd();
            LoadValues();
        }

        private void LoadValues()
        {
            RefractionScale = Source.RefractionScale;
            RefractionVelocityX = Source.RefractionVelocityX;
            RefractionVelocityY = Source.RefractionVelocityY;
        }

        /// <summary>
        /// Applying also switches refraction on.
        /// </summary>
        public void Apply()
        {
            Source.EnableRefraction = true;
            Source.RefractionScale = RefractionScale;
            Source.RefractionVelocityX = RefractionVelocityX;
            Source.RefractionVelocityY = RefractionVelocityY;
        }
    }
}
