/*
 * Stores a frame's position as a Vector field, with X, Y and Z properties that read and write its
 * components. The field carries BranoniaPropertyIgnore, while the three component properties do
 * not.
 */
namespace RenriNex.Objects.Models.Components.Animations
{
    using RenriNex.Core;
    using RenriNex.Engine.Serialization.Attributes;
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models.Abstracts;

    [GenerateBooster]
    public partial class PositionAnimationFrame : BasicAnimationFrame<VisualObject>
    {
        [BranoniaPropertyIgnore]
        public Vector Position;

        public float PositionX
        {
            set
            {
                Position.x = value;
            }

            get
            {
                return Position.x;
            }
        }

        public float PositionY
        {
            set
            {
                Position.y = value;
            }

            get
            {
                return Position.y;
            }
        }

        public float PositionZ
        {
            set
            {
                Position.z = value;
            }

            get
            {
                return Position.z;
            }
        }
    }
}
