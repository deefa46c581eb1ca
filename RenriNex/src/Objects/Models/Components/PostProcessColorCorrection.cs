/*
 * Holds the scene's color-correction settings in editor-friendly units. Rotation is stored in
 * whole degrees rather than radians, and the two scales and the offset are stored as whole
 * percentages rather than fractions. AfterAdd converts the scene values into these units and Apply
 * converts them back. Every conversion rounds, so a value that is not a whole degree or percent
 * changes slightly after one load and apply.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Components
{
    [GenerateBooster]  
    public class PostProcessColorCorrection : ObjectComponent<GameScene>
    {
        #region Props

        [BranoniaDefaultValue("0")]
        public short Rotation { get; set; }

        [BranoniaDefaultValue("100")]
        public byte ScaleX { get; set; } = 100;

        [BranoniaDefaultValue("100")]
        public byte ScaleY { get; set; } = 100;

        [BranoniaDefaultValue("0")]
        public int Offset { get; set; }

        [BranoniaDefaultValue("RenriNex.Mathematics.Color.White")]
        public Color Color { get; set; } = RenriNex.Mathematics.Color.White;

        #endregion Props

        public override void AfterAdd()
        {
            base.AfterAdd();
            LoadValues();
        }

        private void LoadValues()
        {
            // Radians to rounded degrees, for example a rotation of π/2 loads as 90.
            Rotation = (short) MathF.Round(Source.ColorCorrectionRotation * 180 / MathF.PI);
            // Fraction to percent, for example a scale of 1.25 loads as 125; the byte type limits
            // the editor range to 0–255.
            ScaleX = (byte) MathF.Round(Source.ColorCorrectionScaleX * 100);
            ScaleY = (byte) MathF.Round(Source.ColorCorrectionScaleY * 100);
            Offset = (int) MathF.Round(Source.ColorCorrectionOffsetY * 100);
        }

        public void Apply()
        {
            // Apply also switches color correction on, so applying with the default values still
            // enables it.
            Source.UseColorCorrection = true;

            Source.ColorCorrectionRotation = Rotation * MathF.PI / 180F;
            Source.ColorCorrectionScaleX = ScaleX / 100f;
            Source.ColorCorrectionScaleY = ScaleY / 100f;
            Source.ColorCorrectionOffsetY = Offset / 100f;
        }

        public Matrix3 ToMatrix3()
        {
            // The normalized Color vector, a per-axis scale built from the percentages, and the
            // rotation converted back to radians are combined into one matrix.
            return Matrix.CreateRotationWithScale(Color.ToVector().Normalize(),
                new Vector(ScaleX / 100.0f, ScaleX / 100.0f, ScaleY / 100.0f), Rotation * MathF.PI / 180F).ToMatrix3();
        }
    }
}
