using RenriNex.Core.Extensions;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Physics.Portable;
using RenriNex.Utilities.Extensions;

namespace RenriNex.Objects.Models.Abstracts
{
    public class VisualObjectPosition : IPosition
    {
        private VisualObject _value;
        public VisualObjectPosition(VisualObject value)
        {
            _value = value;
        }

        public Vector GetPosition()
        {
            return _value.AbsolutePosition;
        }
    }
}
