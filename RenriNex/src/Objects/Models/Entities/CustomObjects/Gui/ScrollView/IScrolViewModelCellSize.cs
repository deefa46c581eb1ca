/*
 * Lets a model supply its own cell size as a Vector2.
 */
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollView {
    public interface IScrolViewModelCellSize {
        Vector2 CellSize { get; }
    }
}
