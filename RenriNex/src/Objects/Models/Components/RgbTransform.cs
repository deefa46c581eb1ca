using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Components
{
    /// <summary>
    /// Colour transforms for an owner that supports them (a skeleton takes up to 16 slots), each
    /// a hue rotation about a colour axis with saturation and value scales.
    /// </summary>
    [GenerateBooster]
    public class RgbTransform : ObjectComponent<BasicSceneObject>
    {
        [BranoniaBrowsable(true)]
        [BranoniaCategory("RgbTransform")]
        public RgbTransformEntry[] Entries { get; set; } = new RgbTransformEntry[0];

        [BranoniaBrowsable(false)]
        public int SelectedIndex { get; set; }

        public void Apply()
        {
            (Source as IApplyRgbTransform)?.ApplyRgbTransform(this);
        }

        public override void Load(LoadArgs args)
        {
            Apply();
        }
    }

    /// <summary>
    /// One colour transform: Rotation in degrees, ScaleX and ScaleY in percent.
    /// </summary>
    [GenerateBooster]
    public class RgbTransformEntry
    {
        public RgbTransformEntry()
        {
            Color = Color.White;
            ScaleX = 100;
            ScaleY = 100;
        }

        public Color Color { get; set; }

        public short Rotation { get; set; }

        public byte ScaleX { get; set; }

        public byte ScaleY { get; set; }

        /// <summary>
        /// Same form as PostProcessColorCorrection.ToMatrix3: the normalised colour is the
        /// rotation axis.
        /// </summary>
        public Matrix3 ToMatrix3()
        {
            return Matrix.CreateRotationWithScale(Color.ToVector().Normalize(),
                new Vector(ScaleX / 100.0f, ScaleX / 100.0f, ScaleY / 100.0f), Rotation * MathF.PI / 180F).ToMatrix3();
        }
    }
}
