/*
 * Drives a wrapping, vertically scrolled list of rows. SetModel packs the models into rows that
 * fit the bounds width, lays them out and resets the scroll. Each Update advances
 * CircledGridViewMover, maps four consecutive row paths onto real rows modulo the row count, and
 * hands out cells from a fixed pool so that only shown rows hold cells. Touch events on the bounds
 * panel feed the mover. The mover follows the drag, snaps to a row on release and eases toward it,
 * and a tick sound plays as a new row path is reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Engine;
using RenriNex.Engine.Sound;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.GridView
{
	public class CircledGridViewBehavior : IMotionDelegate
	{
		public List<CircledGridRow> Rows = new List<CircledGridRow>();
		private readonly List<CircledGridRow> _rowsVisible = new List<CircledGridRow>();
		private readonly List<CircledGridRow> _rowsInvisible = new List<CircledGridRow>();
		private readonly List<IGridViewCell> _cellsAll = new List<IGridViewCell>();
		/// <summary>
		/// This is the free pool that QueryCell draws from. SetModel refills it only with cells
		/// whose identifier some model uses.
		/// </summary>
		private readonly List<IGridViewCell> _cellsInvisible = new List<IGridViewCell>();
		/// <summary>
		/// Used as a set: each key maps to itself.
		/// </summary>
		private readonly Dictionary<IGridViewCell, IGridViewCell> _cellsVisible = new Dictionary<IGridViewCell, IGridViewCell>();
		public UIPanel Bounds;
		public IGridViewController Controller;
		public int CurrentCell{ get; set;}
		public Rect2 VisibleVounds
		{
			get
			{
				return _visibleBounds;
			}
		}
		public float OffsetY { get; set; }
		public Vector2 TotalSize;

		public float TotalPaddingX = 10f;
		public float TotalPaddingY = 8f;

		public float CellMinPaddingX = 8f;
		public float CellMinPaddingY = 16f;
		private object[] _models;

		private Vector2 _nullSize;

		private Rect2 _visibleBounds;
		private SoundEffect _tickSound;
		private int _lastPlayedIndex;

		public CircledGridViewBehavior( IGridViewController controller, UIPanel bounds,IGridViewCell[] cells, SoundEffect tick )
		{
			this.Controller = controller;
			this.Bounds = bounds;

			this.OffsetY = -TotalPaddingY;

			// Every supplied cell starts hidden and becomes part of the pool.
			foreach(var c in cells)
			{
				c.SetVisible(false);
				this._cellsAll.Add(c);
			}

			this._nullSize = controller.GetCellSize(null);

			_mover = new CircledGridViewMover() { GridView = this, DragDropState = CameraDragDropState.None };
			_tickSound = tick;
		}

		public void SetupBoundsMotions()
		{
			Bounds.UserInteractions = true;
			Bounds.MotionDelegate = this;
		}

		/// <summary>
		/// Origin for row content: the left edge of the visible bounds, and the bounds' Y + H
		/// shifted by -OffsetY. CircledGridRow.Show adds each item's Center to it.
		/// </summary>
		public Vector2 Position
		{
			get
			{
				return new Vector2(_visibleBounds.X,  _visibleBounds.Y + _visibleBounds.H - OffsetY);
			}
		}


		List<int> GetAllCellIdentifiers(object[] models)
		{
			List<int> result = new List<int>();
			foreach(var m in models)
			{
				int id = this.Controller.GetCellIdentifier(m);
				if(!result.Contains(id))
				{
					result.Add(id);
				}
			}
			return result;
		}
		/// <summary>
		/// Only clears the old panel's delegate. The new panel receives this delegate when
		/// SetupBoundsMotions runs, which SetModel does.
		/// </summary>
		public void SetBounds(UIPanel b)
		{
			if(Bounds != null)
			{
				Bounds.UserInteractions = true;
				Bounds.MotionDelegate = null;
			}
			this.Bounds = b;
		}

		/// <summary>
		/// Compares the arrays element by element with reference ==, and needs SetModel to have set
		/// _models first.
		/// </summary>
		public bool AreModelsEqual( object[] models )
		{
			if(models.Length != this._models.Length)
			{
				return false;
			}
			for(int i=0; i<models.Length; i++)
			{
				if(models[i] != this._models[i])
				{
					return false;
				}
			}
			return true;
		}

		public void SetModel(object[] models, object selected = null)
		{
            _lastPlayedIndex = 0;
			// Takes the model at index 1 when there is one, otherwise null.
			this.Controller.SelectedModel = models.ElementAtOrDefault(1);
			_mover.Reset();
			// This value replaces the one above: the first element equal to selected, or null when
			// nothing matches.
			this.Controller.SelectedModel = models.FirstOrDefault(m => m == selected);

			_cellsInvisible.Clear();
			_cellsVisible.Clear();

			// Every cell is hidden. Only cells whose identifier some model uses return to the
			// pool.
			var allM = GetAllCellIdentifiers(models);
			foreach(var c in this._cellsAll)
			{
				c.SetVisible(false);
				if(allM.Contains(c.CellIdentifier))
				{
					_cellsInvisible.Add(c);
				}
			}

			this._models = models;

			this.Rows.Clear();

			CircledGridRow row = new CircledGridRow(this);

			float rowWidth = 0f;
			this._visibleBounds = new Rect2(0, 0, 0, 0);
			if(this.Bounds != null)
			{
				rowWidth = this.Bounds.Width;
				this._visibleBounds = new Rect2(this.Bounds.PositionX - this.Bounds.Width * 0.5f, this.Bounds.PositionY - this.Bounds.Height*0.5f, this.Bounds.Width, this.Bounds.Height);

			}

			// Greedy wrap: a model starts a new row when it would push the current row past the
			// bounds width, but an empty row always takes one model. With width 300 and cells 80
			// wide, three cells measure 240 + 16 + 20 = 276 and four would measure 364, so rows
			// hold three.
			foreach(object m in models) 
			{
				float w = row.MeshureAddItem(m).x;
				if( w > rowWidth && row.Items.Count > 0)
				{
					this.Rows.Add(row);
					row = new CircledGridRow(this);
				}
				row.AddItem(m);
			}

			if(row.Items.Count > 0)
			{
				this.Rows.Add(row);
			}
			// Spacing comes from the first row's item count and the first model's cell size, and
			// all rows share it. With width 300 and three cells of 80: (300 - 240 - 20) / 4 = 10.
			int maxRowItems = Rows.Count > 0 ? Rows[0].Items.Count : 1;

			Vector2 csize = this.Controller.GetCellSize(models.FirstOrDefault());
			float totalW = csize.X * maxRowItems;

			float pw = (rowWidth - totalW - TotalPaddingX * 2) / (maxRowItems + 1);


			float h = TotalPaddingY;

			// Every row gets the first row's height, so the row pitch is uniform, as the mover's
			// snap math expects.
			Vector t = Rows.FirstOrDefault().CalcSize();

			int k = 0;
			foreach(var r in Rows)
			{
				r.RowPath = k++;
				r.TotalBounds = new Rect2(0, h, rowWidth, t.y );
				h += t.y;
				h += CellMinPaddingY;
				r.BuildLayout(pw);
			}

			// h ends as the top padding plus, for each row, its height and CellMinPaddingY.
			this.TotalSize = new Vector2(rowWidth, h);
			SetupBoundsMotions();

			// The mover also resets its positions and OffsetY to -TotalPaddingY here.
			_mover.SetLayoutParams(TotalPaddingY, t.Y, CellMinPaddingY);

		}

		/// <summary>
		/// Wraps any path into 0..Count-1 so scrolling is circular. C# % keeps the sign of the
		/// dividend, so negative remainders are shifted up. With 5 rows, -1 gives 4 and 7 gives 2.
		/// </summary>
		int CovertRowPath(int path)
		{

			int val = path;
			if(path < 0 || path >= Rows.Count)
			{
				int d = path % Rows.Count;
				if(d >= 0)
				{
					val = d;
				} else
				{
					val = Rows.Count + d;
				}
			}

			return val;
		}

		CircledGridViewMover _mover;
		/// <summary>
		/// Order matters. Every row, visible ones included, first returns its cells to the pool,
		/// then the visible rows take cells again, so a cell freed by a row that scrolled away can
		/// be reused in the same frame. SetVisible is applied only at the end, from the two cell
		/// sets.
		/// </summary>
		public void Update( UpdateArgs e )
		{
			_mover.Update(e.Time);

			_rowsVisible.Clear();
			_rowsInvisible.Clear();

			// Each path is wrapped into a row and placed at the snap of its negated path. With
			// fewer than four rows a row can appear more than once; the last position set for it
			// is the one shown.
			var cells = _mover.GetVisibleCells();
			foreach(int p in cells)
			{

				CircledGridRow r = this.Rows[CovertRowPath(p)];
				r.SetPositionY(_mover.GetSnap(-p));
				_rowsVisible.Add(r);
			}
			for(int i=0; i<Rows.Count; i++ )
			{
				_rowsInvisible.Add(this.Rows[i]);
			}

			foreach(CircledGridRow r in _rowsInvisible)
			{
                r.Hide();
			}

			for(int i=0; i<_rowsVisible.Count; i++)
			{
				this._rowsVisible[i].Show();
			}

			foreach(CircledGridRow r in this._rowsVisible)
			{
				foreach(ModelLayout m in r.Items)
				{
					this.UpdateCellModel(m);
				}
			}
			foreach(CircledGridRow r in this._rowsVisible)
			{
				foreach(ModelLayout m in r.Items)
				{
					this.UpdateCellStatus(m);
				}
			}


			foreach(IGridViewCell c in this._cellsInvisible)
			{
				c.SetVisible(false);
			}
			foreach(KeyValuePair<IGridViewCell, IGridViewCell> c in this._cellsVisible)
			{
				c.Value.SetVisible(true);
			}
            TryPlaySound();
		}

        /// <summary>
        /// Plays only near a row boundary and only when the current path differs from the one last
        /// played. SetModel resets the last path to 0.
        /// </summary>
        void TryPlaySound()
        {
            if(!_mover.IsNearCell())
            {
                return;
            }
            int currentRowPath = _mover.GetCurrentRowPath();
            if(_lastPlayedIndex == currentRowPath)
            {
                return;
            }
            _tickSound?.Play(false);
            _lastPlayedIndex = currentRowPath;
        }


		void UpdateCellModel(ModelLayout item)
		{
			item.ApplyModel(this.Controller);

		}
		void UpdateCellStatus(ModelLayout item)
		{
			// Identity comparison against the controller's selected model.
			if(item.Model == this.Controller.SelectedModel)
			{
				item.Cell?.SetState(GridViewCellState.Selected);
			} else
			{
				item.Cell?.SetState(GridViewCellState.Default);
			}
		}


		/// <summary>
		/// Moves the cell from the visible set into the pool without duplicating it. Hiding itself
		/// waits until the end of Update.
		/// </summary>
		public void HideCell(IGridViewCell cell)
		{
			if(this._cellsVisible.ContainsKey(cell))
			{
				this._cellsVisible.Remove(cell);
			}
			if(!_cellsInvisible.Contains(cell))
			{
				_cellsInvisible.Add(cell);
			}
			cell.SetState(GridViewCellState.Default);
		}

		public void ShowCell(IGridViewCell cell)
		{
			if(this._cellsInvisible.Contains(cell))
			{
				this._cellsInvisible.Remove(cell);
			}
			if(!this._cellsVisible.ContainsKey(cell))
			{
				this._cellsVisible.Add(cell, cell);
			}
		}

		/// <summary>
		/// Returns a matching free cell without removing it. The cell leaves the pool only through
		/// ShowCell, so a queried cell must be shown or it can be handed out again.
		/// </summary>
		public IGridViewCell QueryCell(object model)
		{
			int cellId = Controller.GetCellIdentifier(model);

			return _cellsInvisible.FirstOrDefault(c => c.CellIdentifier ==  cellId);
		}

		public bool KeepHandledInput()
		{
			return true;
		}

		public bool OnDown( VisualControl sender, Vector positionWindow, Vector positionScene, Vector positionObject )
		{
			this._mover.Motion(MotionType.Down, positionScene);
			return true;
		}

		public bool OnUp( VisualControl sender, Vector positionWindow, Vector positionScene, Vector positionObject )
		{
			this._mover.Motion(MotionType.Up, positionScene);
			// The snapped SelectedIndex plus one is wrapped modulo the row count and used as an
			// index into _models.
			Controller.SelectedModel = _models[CovertRowPath(this._mover.SelectedIndex + 1)];
			return false;
		}

		public bool OnMove( VisualControl sender, Vector positionWindow, Vector positionScene, Vector positionObject )
		{
			this._mover.Motion(MotionType.Move, positionScene);
			return true;
		}

		/// <summary>
		/// Searches only the rows shown in the last Update; models that are scrolled away give
		/// null.
		/// </summary>
		public ModelLayout GetViewCell(object model)
		{
			foreach(CircledGridRow r in _rowsVisible)
			{
				foreach(ModelLayout c in r.Items)
				{
					if(c.Model == model)
					{
						return c;
					}
				}
			}
			return null;
		}

		public void InvalidateCellModels()
		{
			foreach(CircledGridRow r in this._rowsVisible)
			{
				foreach(ModelLayout m in r.Items)
				{
					m.ForceApplyModel(Controller);
				}
			}
		}
	}

	/// <summary>
	/// Positions use the same units as OffsetY. _targetPosition follows the finger,
	/// _interpolatedPosition eases toward it in Update, and row paths come from a position once the
	/// top padding is removed and the result is divided by the pitch (cell height plus row
	/// padding).
	/// </summary>
	public class CircledGridViewMover
	{
		public CameraDragDropState DragDropState;
		public CircledGridViewBehavior GridView;
		bool _wasDown = false;
		bool _wasMove = false;
		float _sence = 10;
		float _totalpaddingY;
		float _cellHeight;
		float _cellPaddingY;

		float _moveScale = 1;

		public int SelectedIndex = 0;
		public int SnapIndex = 0;

		/// <summary>
		/// Largest distance, in fractions of the pitch, that IsNearCell accepts for the tick.
		/// </summary>
		const float SoundError = 0.5f;

		public void SetLayoutParams(float totalPaddingY, float cellHeight, float cellPaddingY)
		{
			_totalpaddingY = totalPaddingY;
			_cellHeight = cellHeight;
			_cellPaddingY = cellPaddingY;

			_interpolatedPosition = -totalPaddingY;
			_targetPosition = -totalPaddingY;
			this.GridView.OffsetY = -totalPaddingY;
		}

		float _positionSliderDown = 0;
		float _positionMotionDownY = 0;
		float _positionMotionDownX = 0;


		float _interpolatedPosition = 0;
		float _targetPosition = 0;

		public GridViewMoverMotionState Motion( MotionType type, Vector scenePosition )
		{
			if(type == MotionType.Down)
			{
				// Down records the start offset and the touch point, and stops any easing by
				// setting both positions to the current offset.
				this.DragDropState = CameraDragDropState.Move;
				this._positionSliderDown = GridView.OffsetY;
				this._positionMotionDownY = scenePosition.y;
				this._positionMotionDownX = scenePosition.x;

				this._interpolatedPosition = _positionSliderDown;
				this._targetPosition = _positionSliderDown;

				_wasDown = true;
				_wasMove = false;
				return GridViewMoverMotionState.Handled;
			}
			if(type == MotionType.Move)
			{
				if(!_wasDown) return GridViewMoverMotionState.None;
				this.DragDropState = CameraDragDropState.Move;

				float courseY = scenePosition.y - this._positionMotionDownY;
				float courseX = scenePosition.x - this._positionMotionDownX;
				float course = courseY * this._moveScale;
				// The target moves opposite to the finger's Y travel, and OffsetY follows it at
				// once.
				this._targetPosition = this._positionSliderDown - course;
				this.GridView.OffsetY = this._targetPosition;

				// Until the Y travel reaches _sence the gesture is classified by axis and _wasMove
				// stays false; after that every Move reports Handled.
				if(!_wasMove && MathF.Abs(courseY) < this._sence)
				{
					if(MathF.Abs(courseX) > this._sence)
					{
						return GridViewMoverMotionState.HandledDragX;
					} else
					{
						if(MathF.Abs(courseY) > MathF.Abs(courseX))
						{
							return GridViewMoverMotionState.HandledMoveY;
						}
						else
						{
							return GridViewMoverMotionState.HandledMoveX;
						}
					}
				}
				_wasMove = true;
				return GridViewMoverMotionState.Handled;
			}
			if(type == MotionType.Up || type == MotionType.Lost)
			{
				if(this.DragDropState == CameraDragDropState.Move)
				{
					if(!_wasDown) return GridViewMoverMotionState.None;
					_wasDown = false;
					_wasMove = false;
					this.DragDropState = CameraDragDropState.Inertia;
					// The gap between target and eased position is added once more as a fling,
					// then snapped. With pitch 100 and padding 8, target -250 and gap -30 give
					// -280 + 8 = -272, and -2.72 rounds up to -2. The snap is -208 and
					// SelectedIndex is 2.
					float ascilated = this._targetPosition - this._interpolatedPosition;
					this._interpolatedPosition = this._targetPosition;
					int p = GetRowPath(this._targetPosition + ascilated);
					SelectedIndex = -p;
					this._targetPosition = GetSnap(p);
				}

			}

			return GridViewMoverMotionState.None;
		}


		/// <summary>
		/// SetModel calls this before SetLayoutParams, so it uses the previous layout's padding.
		/// </summary>
		public void Reset()
		{
			this.DragDropState = CameraDragDropState.None;
			this._wasDown = false;
			this._wasMove = false;
			SelectedIndex = 0;
			this._interpolatedPosition = -_totalpaddingY;
			this._targetPosition = -_totalpaddingY;
			this.GridView.OffsetY = -_interpolatedPosition;
		}

		public List<int> GetVisibleCells()
		{
			List<int> result = new List<int>();
			// Four consecutive paths starting from the negated path of the eased position.
			int start = -GetRowPath(this._interpolatedPosition);
			result.Add(start);
			result.Add(start + 1);
			result.Add(start + 2);
			result.Add(start + 3);

			return result;
		}
		public bool IsNearCell()
		{
			
			float p = this._interpolatedPosition <= 0 ? this._interpolatedPosition + this._totalpaddingY : this._interpolatedPosition - this._totalpaddingY;
			float h = this._cellHeight + this._cellPaddingY;
			float v = p / h;
			// Compares |ceil(v)| - |v| with SoundError; v = 2.7 gives 0.3, which counts as near.
			return MathF.Abs((float)Math.Ceiling(v)) - MathF.Abs(v) < SoundError;
		}
		public int GetCurrentRowPath()
		{
			if(this._interpolatedPosition == 0) return 0;
			return GetRowPath(this._interpolatedPosition);

		}
		public int GetRowPath( float pos )
		{
			// The padding is removed toward zero on either side of 0 before dividing by the pitch
			// and rounding up.
			float p = pos <= 0 ? pos + this._totalpaddingY : pos - this._totalpaddingY;
			float h = this._cellHeight + this._cellPaddingY;
			float v = p / h;

			return (int)Math.Ceiling(v);
		}
		/// <summary>
		/// For whole paths, the reverse of GetRowPath: path 0 gives -_totalpaddingY, the resting
		/// position.
		/// </summary>
		public float GetSnap( int rowPath ) 
		{
			float h = this._cellHeight + this._cellPaddingY;
			float p = rowPath * h;
			return p - this._totalpaddingY;
		}


		public void Update( float time )
		{
			// Move eases by time*4 and leaves OffsetY to Motion. Inertia eases twice as fast,
			// writes OffsetY, and returns to None once the eased position is within 0.1 of the
			// target.
			switch(this.DragDropState)
			{
				case CameraDragDropState.Move:
					this._interpolatedPosition = MathF.Lerp(this._interpolatedPosition, this._targetPosition, time * 4);
					break;
				case CameraDragDropState.Inertia:
					if(MathF.Equal(this._interpolatedPosition, this._targetPosition, 0.1f))
					{
						DragDropState = CameraDragDropState.None;
					}
					this._interpolatedPosition = MathF.Lerp(this._interpolatedPosition, this._targetPosition, time * 8);
					this.GridView.OffsetY = this._interpolatedPosition;
					break;
			}
		}
	}
}
