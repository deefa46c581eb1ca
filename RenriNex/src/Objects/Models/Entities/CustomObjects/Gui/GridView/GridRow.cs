/*
 * Holds one horizontal strip of model layouts for GridViewBehavior. While filling rows, the
 * behavior calls MeshureAddItem to test whether one more model still fits. It then sets
 * TotalBounds and calls BuildLayout to place each item's center. During updates, Hide returns the
 * row's cells to the owner's free pool, and Show takes cells from that pool and positions them
 * against the owner's scroll position. Layout coordinates run right and downward from the
 * content's top-left corner.
 */
using RenriNex.Mathematics;
using System.Collections.Generic;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.GridView
{
    /// <summary>
    /// Strip of cell with size bound in abstract container box
    /// </summary>
    public class GridRow
    {
        public GridViewBehavior Owner;
        public Rect2 TotalBounds;
        public List<ModelLayout> Items = new List<ModelLayout>();
        
        public GridRow(GridViewBehavior owner)
        {
            Owner = owner;
        }

        public void Clear()
        {
            Items.Clear();
        }

        /// <summary>
        /// Width is the sum of the cell widths, plus one minimum gap between neighbours, plus the
        /// outer padding on both sides; height is the tallest cell. For example, three 100-wide
        /// cells with gap 8 and outer padding 10 give 300 + 16 + 20 = 336.
        /// </summary>
        public Vector CalcSize()
        {
            var size = Vector.Empty;
            foreach (var item in Items)
            {
                var itemSize = Owner.Controller.GetCellSize(item.Model);
                if (size.y < itemSize.y)
                {
                    size.y = itemSize.y;
                }
                size.x += itemSize.x;
            }
            size.x += Owner.CellMinPaddingX * (Items.Count - 1) + Owner.TotalPaddingX * 2;
            return size;
        }

        public Vector MeshureAddItem(object model, int index)
        {
            // The item is added, measured and removed again, so the row is left unchanged.
            var li = new ModelLayout(model, index);
            Items.Add(li);
            var meshureAddItem = CalcSize();
            Items.RemoveAt(Items.Count - 1);
            return meshureAddItem;
        }

        public void AddItem(object model, int index)
        {
            var li = new ModelLayout(model, index);
            Items.Add(li);
        }

        /// <summary>
        /// The first center sits after the outer padding plus one gap, and each item advances x by
        /// its width plus the gap. Y centers are measured downward from the row's top edge.
        /// </summary>
        public void BuildLayout(float padding)
        {
            var x = Owner.TotalPaddingX + padding;
            foreach (var item in Items)
            {
                var s = Owner.Controller.GetCellSize(item.Model);
                item.Center = new Vector2(x + s.x * 0.5f, TotalBounds.Y + s.y * 0.5f);
                x += s.x + padding;
            }
        }

        public void Hide()
        {
            foreach (var item in Items)
            {
                var cell = item.Cell;
                if (cell != null)
                {
                    Owner.HideCell(cell);
                    // Clearing the reference makes the next Show query the pool for a free cell
                    // again.
                    item.Cell = null;
                }
            }
        }

        public void Show()
        {
            foreach (var item in Items)
            {
                var cell = item.Cell;
                if (cell == null)
                {
                    // QueryCell returns null when no free cell with the right identifier is left;
                    // the item then stays cell-less and Show tries again on the next call.
                    cell = Owner.QueryCell(item.Model);
                    item.Cell = cell;
                }
                if (cell != null)
                {
                    Owner.ShowCell(cell);
                    var p = Owner.Position;
                    // Layout y grows downward, so it is subtracted from the owner's top edge.
                    cell.SetCenter(new Vector2(p.x + item.Center.x, p.y - item.Center.y));
                }
            }
        }
    }

    public class PositionGetterModelLayout : IPositionGetter
    {
        public ModelLayout ModelLayout;
        public Vector OwnerPosition;

        public PositionGetterModelLayout(Vector ownerPosition, ModelLayout layout)
        {
            OwnerPosition = ownerPosition;
            ModelLayout = layout;
        }

        /// <summary>
        /// Same conversion as Show: layout y is flipped and added to the owner position to give a
        /// scene position.
        /// </summary>
        public Vector Position => OwnerPosition + new Vector(ModelLayout.Center.x, -ModelLayout.Center.y);
    }
}
