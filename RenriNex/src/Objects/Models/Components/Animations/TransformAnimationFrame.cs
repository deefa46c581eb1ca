/*
 * A transform keyframe that holds a full ObjectTransform and a Color. The editor sees them through
 * per-component float properties that read and write these values in place. The color channels are
 * exposed as fractions, where 0 to 1 maps onto the byte range 0 to 255. TransformAnimation.Compile
 * fills the internal origin and offset fields from neighbouring frames, and its interpolation
 * reads them. Update captures an object's current state into the frame.
 */
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Components.Animations
{
    [GenerateBooster]
    public class TransformAnimationFrame : BasicAnimationFrame<VisualObject>
    {
        /// <summary>
        /// The color is kept in a field so that the channel properties can each change a single
        /// component of it.
        /// </summary>
        private Color _color;

        [BranoniaBrowsable(false)]
        public ObjectTransform Transform { get; set; }

        [BranoniaBrowsable(false)]
        public Color Color
        {
            get { return _color; }
            set { _color = value; }
        }

        [BranoniaBrowsable(true), BranoniaCategory("Visual Color"), BranoniaDescription("ColorR description"), BranoniaDisplayName("ColorR"), BranoniaPropertyIgnore]
        public float ColorR
        {
            // The getter divides by 255, and the setter multiplies by 255 and truncates: writing
            // 0.5 stores 127, which then reads back as about 0.498. The G, B and A channels work
            // the same way.
            get { return _color.R / 255f; }
            set { _color.R = (byte) (value * 255); }
        }

        [BranoniaBrowsable(true), BranoniaCategory("Visual Color"), BranoniaDescription("ColorG description"), BranoniaDisplayName("ColorG"), BranoniaPropertyIgnore]
        public float ColorG
        {
            get { return _color.G / 255f; }
            set { _color.G = (byte) (value * 255); }
        }

        [BranoniaBrowsable(true), BranoniaCategory("Visual Color"), BranoniaDescription("ColorB description"), BranoniaDisplayName("ColorB"), BranoniaPropertyIgnore]
        public float ColorB
        {
            get { return _color.B / 255f; }
            set { _color.B = (byte) (value * 255); }
        }

        [BranoniaBrowsable(true), BranoniaCategory("Visual Color"), BranoniaDescription("ColorA description"), BranoniaDisplayName("ColorA"), BranoniaPropertyIgnore]
        public float ColorA
        {
            get { return _color.A / 255f; }
            set { _color.A = (byte) (value * 255); }
        }

        /// <summary>
        /// The Pivot, Position, Rotation and Scale properties write straight into Transform, so
        /// editing them changes the frame's stored transform, and they need Transform to be
        /// non-null.
        /// </summary>
        [BranoniaBrowsable(true), BranoniaCategory("Transform Pivot"), BranoniaDescription("PivotX description"), BranoniaDisplayName("PivotX"), BranoniaPropertyIgnore]
        public float PivotX
        {
            get { return Transform.PivotX; }
            set { Transform.PivotX = value; }
        }

        [BranoniaBrowsable(true), BranoniaCategory("Transform Pivot"), BranoniaDescription("PivotY description"), BranoniaDisplayName("PivotY"), BranoniaPropertyIgnore]
        public float PivotY
        {
            get { return Transform.PivotY; }
            set { Transform.PivotY = value; }
        }

        [BranoniaBrowsable(true), BranoniaCategory("Transform Pivot"), BranoniaDescription("PivotZ description"), BranoniaDisplayName("PivotZ"), BranoniaPropertyIgnore]
        public float PivotZ
        {
            get { return Transform.PivotZ; }
            set { Transform.PivotZ = value; }
        }

        [BranoniaBrowsable(true), BranoniaCategory("Transform Position"), BranoniaDescription("PositionX description"), BranoniaDisplayName("PositionX"), BranoniaPropertyIgnore]
        public float PositionX
        {
            get { return Transform.PositionX; }
            set { Transform.PositionX = value; }
        }

        [BranoniaBrowsable(true), BranoniaCategory("Transform Position"), BranoniaDescription("PositionY description"), BranoniaDisplayName("PositionY"), BranoniaPropertyIgnore]
        public float PositionY
        {
            get { return Transform.PositionY; }
            set { Transform.PositionY = value; }
        }

        [BranoniaBrowsable(true), BranoniaCategory("Transform Position"), BranoniaDescription("PositionZ description"), BranoniaDisplayName("PositionZ"), BranoniaPropertyIgnore]
        public float PositionZ
        {
            get { return Transform.PositionZ; }
            set { Transform.PositionZ = value; }
        }

        [BranoniaBrowsable(true), BranoniaCategory("Rotation"), BranoniaDescription("Rotation description"), BranoniaDisplayName("Rotation"), BranoniaTypeConverter("Radians"), BranoniaPropertyIgnore]
        public float Rotation
        {
            get { return Transform.Rotation; }
            set { Transform.Rotation = value; }
        }

        [BranoniaBrowsable(true), BranoniaCategory("Transform Size"), BranoniaDescription("ScaleX description"), BranoniaDisplayName("ScaleX"), BranoniaPropertyIgnore]
        public float ScaleX
        {
            get { return Transform.ScaleX; }
            set { Transform.ScaleX = value; }
        }

        [BranoniaBrowsable(true), BranoniaCategory("Transform Size"), BranoniaDescription("ScaleY description"), BranoniaDisplayName("ScaleY"), BranoniaPropertyIgnore]
        public float ScaleY
        {
            get { return Transform.ScaleY; }
            set { Transform.ScaleY = value; }
        }

        [BranoniaBrowsable(true), BranoniaCategory("Transform Size"), BranoniaDescription("ScaleZ description"), BranoniaDisplayName("ScaleZ"), BranoniaPropertyIgnore]
        public float ScaleZ
        {
            get { return Transform.ScaleZ; }
            set { Transform.ScaleZ = value; }
        }

        /// <summary>
        /// A fresh transform and white color are set up, so the forwarding properties work on a
        /// newly made frame.
        /// </summary>
        public TransformAnimationFrame()
        {
            Transform = new ObjectTransform();
            _color = Color.White;
        }

        /// <summary>
        /// These are filled by Compile. The origin is the total change from the first frame up to
        /// the previous frame, and the offset is the change from the previous frame to this one.
        /// Interpolation uses origin + offset × toK, and the first frame keeps both cleared.
        /// </summary>
        internal Vector PivotOrigin;
        internal Vector PivotOffset;
        internal Vector PositionOrigin;
        internal Vector PositionOffset;
        internal Vector ScaleOrigin;
        internal Vector ScaleOffset;
        internal float RotationOrigin;
        internal float RotationOffset;

        /// <summary>
        /// The object's transform is cloned, so later changes to the object do not alter this
        /// keyframe.
        /// </summary>
        public override void Update(VisualObject source)
        {
            Transform = source.Transform.CreateClone();
            _color = source.Color;
        }
    }
}
