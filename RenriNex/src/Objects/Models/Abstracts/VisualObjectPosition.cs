/*
 * Adapts a VisualObject to IPosition, reading its absolute position on every call, so results
 * follow the object as it moves.
 */
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Physics.Portable;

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
