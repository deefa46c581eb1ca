/*
 * Asks an object to recompute its interaction bounds; it takes no arguments.
 */
namespace RenriNex.Objects
{
    public interface IUpdateInteractionBounds
    {
        void UpdateInteractionBounds();
    }
}
