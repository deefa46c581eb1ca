/*
 * Base for gesture callbacks, holding a settable GestureDetector.
 */
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Scripting
{
    public interface IGestureDetectorBehavior
    {
        GestureDetector GestureDetector { get; set; }
    }
}
