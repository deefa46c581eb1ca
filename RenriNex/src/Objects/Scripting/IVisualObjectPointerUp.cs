/*
 * Pointer-up callback for a visual object, given a time delta.
 */
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Scripting
{
    public interface IVisualObjectPointerUp : IVisualObjectBehavior
    {
        void PointerUp(float timeDelta);
    }
}
