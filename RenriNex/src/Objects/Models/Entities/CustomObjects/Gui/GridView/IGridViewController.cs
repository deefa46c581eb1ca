/*
 * Binds models to cells: sets a cell's model, gives the size and identifier for each model, and
 * holds the selected model.
 */
using System;

using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.GridView {
    public interface IGridViewController {
        void SetCellModel(IGridViewCell cell, Object model);

        Vector2 GetCellSize(Object model);
        Int32 GetCellIdentifier(Object model);

        Object SelectedModel { get; set; }
    }
}
