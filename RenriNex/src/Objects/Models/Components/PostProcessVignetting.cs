/*
 * Mirrors a game scene's vignetting settings. AfterAdd copies the scene's current values into the
 * component, edits then stay on the component, and Apply writes them all back and turns the effect
 * on. Both steps go through Source, so they need an owner that is a GameScene.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Components
{
    /// <summary>
    /// Edits the game scene's vignetting (three radii, each with its colour), like
    /// PostProcessBloom does for bloom.
    /// </summary>
    [GenerateBooster]
    public class PostProcessVignetting : ObjectComponent<GameScene>
    {
        #region Props

        /// <summary>
        /// The three radius initialisers match their BranoniaDefaultValue strings; on a component
        /// added to a scene they last only until AfterAdd overwrites them.
        /// </summary>
        [BranoniaCategory("PostProcess properties")]
        [BranoniaBrowsable(true)]
        [BranoniaDefaultValue("0.9f")]
        public float VignettingR0 { get; set; } = 0.9f;

        [BranoniaCategory("PostProcess properties")]
        [BranoniaBrowsable(true)]
        [BranoniaDefaultValue("1.1f")]
        public float VignettingR1 { get; set; } = 1.1f;

        [BranoniaCategory("PostProcess properties")]
        [BranoniaBrowsable(true)]
        [BranoniaDefaultValue("1.5f")]
        public float VignettingR2 { get; set; } = 1.5f;

        /// <summary>
        /// Like the radii, the colour initialisers are replaced by the scene's colours once
        /// AfterAdd runs.
        /// </summary>
        [BranoniaCategory("PostProcess properties")]
        [BranoniaBrowsable(true)]
        public Color VignettingColor0 { get; set; } = new Color(0xffffffff);

        [BranoniaCategory("PostProcess properties")]
        [BranoniaBrowsable(true)]
        public Color VignettingColor1 { get; set; } = new Color(0xffC0C0C0);

        [BranoniaCategory("PostProcess properties")]
        [BranoniaBrowsable(true)]
        public Color VignettingColor2 { get; set; } = new Color(0xff000000);

        #endregion Props

        /// <summary>
        /// Copies the values from the scene when attached; edits reach the scene through Apply.
        /// </summary>
        public override void AfterAdd()
        {
            // The base hook runs before the copy, so the scene values are copied last.
            base.AfterAdd();
            LoadValues();
        }

        /// <summary>
        /// Copies all six settings, so a freshly attached component starts from what the scene
        /// already shows rather than from its own defaults.
        /// </summary>
        private void LoadValues()
        {
            VignettingR0 = Source.VignettingR0;
            VignettingR1 = Source.VignettingR1;
            VignettingR2 = Source.VignettingR2;
            VignettingColor0 = Source.VignettingColor0;
            VignettingColor1 = Source.VignettingColor1;
            VignettingColor2 = Source.VignettingColor2;
        }

        /// <summary>
        /// Applying also switches vignetting on.
        /// </summary>
        public void Apply()
        {
            // Apply sets the switch to true on every call, and the component has nothing that sets
            // it back to false.
            Source.EnableVignetting = true;
            // All six values are written, including ones not edited since AfterAdd.
            Source.VignettingR0 = VignettingR0;
            Source.VignettingR1 = VignettingR1;
            Source.VignettingR2 = VignettingR2;
            Source.VignettingColor0 = VignettingColor0;
            Source.VignettingColor1 = VignettingColor1;
            Source.VignettingColor2 = VignettingColor2;
        }
    }
}
