/*
 * Holds a frame's scale as a Vector field, with X, Y and Z properties that map to its components.
 * ScaleAnimation reads these properties axis by axis when it blends two frames. The field carries
 * BranoniaPropertyIgnore, while the component properties do not.
 */
namespace RenriNex.Objects.Models.Components.Animations
{
    using RenriNex.Core;
    using RenriNex.Engine.Serialization.Attributes;
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models.Abstracts;

    public class ScaleAnimationFrame : BasicAnimationFrame<VisualObject>
    {
        [BranoniaPropertyIgnore]
        public Vector Scale;

        public float ScaleX
        {
            set
            {
                Scale.x = value;
            }

            get
            {
                return Scale.x;
            }
        }

        public float ScaleY
        {
            set
            {
                Scale.y = value;
            }

            get
            {
                return Scale.y;
            }
        }

        public float ScaleZ
        {
            set
            {
                Scale.z = value;
            }

            get
            {
                return Scale.z;
            }
        }
    }
}
