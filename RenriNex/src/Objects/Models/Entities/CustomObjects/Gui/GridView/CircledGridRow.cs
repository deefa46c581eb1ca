/*
 * Holds one row of models for the circled grid. The owning behavior asks MeshureAddItem for the
 * width with one more model, commits the model with AddItem, then positions the items with
 * BuildLayout and later SetPositionY. Show borrows pooled cells from the owner for items that have
 * none and places them relative to the owner's Position, and Hide gives them back.
 */
using System.Collections.Generic;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.GridView
{
	public class CircledGridRow
	{
		public CircledGridViewBehavior Owner;
		public List<ModelLayout> Items = new List<ModelLayout>();
		public Rect2 TotalBounds;
		public float RowPath;
		public CircledGridRow(CircledGridViewBehavior owner)
		{
			this.Owner = owner;
		}

		public void Clear()
		{
			this.Items.Clear();
		}

		Vector _size;
		/// <summary>
		/// Width is the sum of the cell widths, plus CellMinPaddingX between neighbours and
		/// TotalPaddingX on both sides; height is the tallest cell. For example, two cells 50 wide
		/// with the default paddings give 100 + 8 + 20 = 128.
		/// </summary>
		public Vector CalcSize()
		{
			_size = Vector.Empty;
			foreach(var i in this.Items)
			{
				Vector2 cs = this.Owner.Controller.GetCellSize(i.Model);
				if(_size.y < cs.y )
				{
					_size.y = cs.y;
				}
				_size.x += cs.x;
			}
			_size.x += Owner.CellMinPaddingX * (this.Items.Count - 1);
			_size.x += Owner.TotalPaddingX * 2;
			return _size;
		}

		/// <summary>
		/// Appends a throwaway layout, measures the row, then removes the layout again, so Items is
		/// unchanged afterwards.
		/// </summary>
		public Vector MeshureAddItem(object model)
		{
			ModelLayout layout = new ModelLayout(model, -1);
			this.Items.Add(layout);
			var result = CalcSize();
			this.Items.RemoveAt(Items.Count-1);

			return result;
		}

		public void AddItem(object model)
		{
			ModelLayout layout = new ModelLayout(model, -1);
			this.Items.Add(layout);
		}

		/// <summary>
		/// The x positions start at TotalPaddingX + padding, and each center sits half a cell past
		/// the running x. Padding is added after every cell. Y is the row top plus half the cell
		/// height.
		/// </summary>
		public void BuildLayout(float padding)
		{


			float px = Owner.TotalPaddingX + padding;
			foreach(var i in Items)
			{
				Vector2 cs = Owner.Controller.GetCellSize(i.Model);
				i.Center = new Vector2(px + cs.x * 0.5f, TotalBounds.Y + cs.y * 0.5f);
				px += cs.x + padding;

			}

		}

		public void Hide()
		{
			foreach(var i in Items)
			{
				IGridViewCell cell = i.Cell;
				if(cell != null)
				{
					Owner.HideCell(cell);
					i.Cell = null;
				}
			}
		}



		public void SetPositionY( float y )
		{
			foreach (ModelLayout item in this.Items)
			{
				Vector2 cs = Owner.Controller.GetCellSize(item.Model);
				// Only Y is overwritten, so the X set by BuildLayout is kept.
				item.Center.Y = y - cs.y * 0.5f;
			}
		}

		public void Show()
		{
			foreach(var item in Items)
			{

				IGridViewCell cell = item.Cell;
				// An item keeps its cell while it has one. If the pool has no free cell with a
				// matching identifier, the item stays without a cell and is not drawn.
				if(cell == null)
				{
					cell = Owner.QueryCell(item.Model);
					item.Cell = cell;
				}
				if(cell != null )
				{
					Owner.ShowCell(cell);
					Vector2 pos = Owner.Position;
					cell.SetCenter(new Vector2(pos.x + item.Center.x, pos.y  + item.Center.y));
				}

			}

		}
	}
}
