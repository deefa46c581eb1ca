/*
 * Selects whether the mesh grid brush draws, erases or does nothing.
 */
namespace RenriNex.Objects.Behaviors.MeshGrid {
    public enum MeshGridBrushMode {
        None,
        Draw,
        Erase
    }
}
