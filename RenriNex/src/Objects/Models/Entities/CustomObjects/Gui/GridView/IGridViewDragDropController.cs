/*
 * Drag and drop in three calls: start with a model and a point, update with points, then finish.
 */
using System;

using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.GridView {
    public interface IGridViewDragDropController {
        Boolean DragDropStart(Object model, Vector2 p);
        Boolean DragDropUpdate(Vector2 p);
        void DragDropFinish();
    }
}
