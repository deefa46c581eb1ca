/*
 * Declares a class with no fields, properties or methods.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Components
{
    public class InteractiveCanvasBrushRotateModifier
    {
    }
}
