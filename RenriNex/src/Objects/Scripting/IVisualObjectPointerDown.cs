/*
 * Pointer-down callback for a visual object, given a time delta.
 */
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Scripting
{
    public interface IVisualObjectPointerDown : IVisualObjectBehavior
    {
        void PointerDown(float timeDelta);
    }
}
