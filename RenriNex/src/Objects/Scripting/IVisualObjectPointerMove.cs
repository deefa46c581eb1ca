/*
 * Pointer-move callback for a visual object, given a time delta.
 */
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Scripting
{
    public interface IVisualObjectPointerMove : IVisualObjectBehavior
    {
        void PointerMove(float timeDelta);
    }
}
