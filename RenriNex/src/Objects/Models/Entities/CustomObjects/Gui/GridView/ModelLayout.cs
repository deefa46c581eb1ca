/*
 * Links one model and its index to a center point within a GridRow and to the pooled cell showing
 * it, if any; Cell is null while the row is off screen.
 */
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.GridView
{
    /// <summary>
    /// Container for model with bound in strip
    /// </summary>
    public class ModelLayout
    {
        public int Index;
        public IGridViewCell Cell;
        public object Model;
        public Vector2 Center;

        public ModelLayout(object model, int index)
        {
            Index = index;
            Model = model;
        }

        public void ApplyModel(IGridViewController controller)
        {
            // Does nothing without an assigned cell; the index is set before the controller
            // applies the model.
            if (Cell == null) return;
            Cell.CellIndex = Index;
            controller.SetCellModel(Cell, Model);
        }

        public void ForceApplyModel(IGridViewController controller)
        {
            if (Cell == null) return;
            // Resetting first clears whatever the cell showed before.
            Cell.Reset();
            Cell.CellIndex = Index;
            controller.SetCellModel(Cell, Model);
        }

        public HitTestState HitTest(Vector2 p)
        {
            // No null check, so a cell must be assigned before calling.
            return Cell.HitTest(p);
        }
    }
}
