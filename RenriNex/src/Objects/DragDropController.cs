/*
 * Holds a dragged visual control and a target position, and moves the control by setting its
 * absolute position; with no control set, a move is ignored.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects
{
    public class DragDropController
    {
        public VisualControl Draggable;
        public Vector TargetPosition;

        public void UpdateDraggablePosition(Vector value)
        {
            if (Draggable == null)
                return;

            Draggable.AbsolutePosition = value;
        }

        public void Update(float timeDelta)
        {

        }
    }
}
