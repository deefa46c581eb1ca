/*
 * Base for pointer callbacks, holding a settable VisualObject reference.
 */
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Scripting
{
    public interface IVisualObjectBehavior
    {
        VisualObject VisualOject { get; set; }
    }
}
