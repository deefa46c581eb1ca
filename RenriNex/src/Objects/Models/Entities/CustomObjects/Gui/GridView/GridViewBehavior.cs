/*
 * Lays out a list of models in rows inside a UIPanel and draws them with a fixed pool of reusable
 * cells. The content scrolls vertically, driven by a slider value. SetModel must run first: it
 * limits the pool to cells whose identifier some model needs, packs the models into GridRow
 * objects by width, computes the total height, sets up the slider and gives snap points to the
 * GridViewMover. Each Update advances the mover, splits rows into visible and hidden by scroll
 * offset, recycles cells and applies models and states. Pointer callbacks from the panel drive
 * scrolling, tap selection, and the start of drag and drop.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Scenes;
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Objects.Behaviors;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.GridView
{
    /// <summary>
    /// Main optimized class for screen
    /// </summary>
    public class GridViewBehavior : IMotionDelegate
    {
        #region fields

        /// <summary>
        /// TotalPadding values are the outer margins of the content; CellMinPadding values are the
        /// gaps between cells and between rows.
        /// </summary>
        public float TotalPaddingX = 10;
        public float TotalPaddingY = 8;
        public float CellMinPaddingX = 8;
        public float CellMinPaddingY = 8;
        public IGridViewSlider Slider;
        public UIPanel Bounds;
        public IGridViewController Controller;

        public IGridViewDragDropController DragDropController;
        public Vector2 TotalSize;
        public List<GridRow> Rows = new List<GridRow>();

        /// <summary>
        /// Array last passed to SetModel, which AreModelsEqual compares against.
        /// </summary>
        private object[] _models;
        private Vector2 _nullSize;

        private readonly List<GridRow> _rowsVisible = new List<GridRow>();
        private readonly List<GridRow> _rowsInvisible = new List<GridRow>();
        /// <summary>
        /// _cellsAll is the whole pool. _cellsInvisible holds free cells that rows may take, and
        /// _cellsVisible holds the cells currently in use. The dictionary maps each cell to itself
        /// and serves as a set.
        /// </summary>
        private readonly List<IGridViewCell> _cellsAll = new List<IGridViewCell>();
        private readonly List<IGridViewCell> _cellsInvisible = new List<IGridViewCell>();
        private readonly Dictionary<IGridViewCell, IGridViewCell> _cellsVisible = new Dictionary<IGridViewCell, IGridViewCell>();
        private Rect2 _visibleBounds;
        private GridViewMover _mover;
        /// <summary>
        /// Layout that was under the pointer at the last down; it is cleared once the gesture turns
        /// into a scroll, so releasing the pointer then selects nothing.
        /// </summary>
        private ModelLayout _downedCell;

        public Action OnItemSelected { get; set; }

        public bool SnapToRows = true;
        public bool SnapToCell = true;
        /// <summary>
        /// Non-null while a drag is in progress; OnMove and OnUp then go to DragDropController
        /// instead of the mover.
        /// </summary>
        private object _dragDropModel;
        private RenriNex.Objects.Behaviors.Timer _dragDropTimer;
        /// <summary>
        /// Last scene position seen by OnMove, used when the hold timer starts a drag.
        /// </summary>
        private Vector _lastSceneMotionPos;

        #endregion fields

        #region Constructor

        /// <summary>
        /// The slider may be null, in which case the factory returns an adapter that only stores
        /// values. Every pool cell starts hidden.
        /// </summary>
        public GridViewBehavior(IGridViewController controller, UIPanel bounds, IGridViewCell[] cells, UISlider slider)
        {
            Slider = GridViewSliderFactory.Create(slider);
            Controller = controller;
            Bounds = bounds;

            foreach (var c in cells)
            {
                c.SetVisible(false);
                _cellsAll.Add(c);
            }

            _nullSize = controller.GetCellSize(null);
            _mover = new GridViewMover
            {
                GridView = this,
                DragDropState = CameraDragDropState.None
            };
        }

        public void SetupDragDrop(IGridViewDragDropController controller)
        {
            DragDropController = controller;
        }

        /// <summary>
        /// The range is recomputed from the current TotalSize, so this can be called after
        /// SetModel.
        /// </summary>
        public void SetSlider(UISlider slider)
        {
            slider.SetVisible(true);
            Slider = GridViewSliderFactory.Create(slider);
            SetupSlider();
        }

        #endregion Constructor

        #region Setup

        public void SetupBoundsMotions()
        {
            Bounds.UserInteractions = true;
            Bounds.MotionDelegate = this;
        }

        /// <summary>
        /// Max is the scrollable distance, content height minus view height, and never goes below
        /// 0. Value starts at Max, which shows the top. For example, a content height of 500 in a
        /// 300-high view gives Max 200, and the value 200 gives a scroll offset of 0.
        /// </summary>
        public void SetupSlider()
        {
            Slider.Min = 0;
            Slider.Max = MathF.Clamp(TotalSize.y - _visibleBounds.H, 0, 1E10f);
            Slider.Value = Slider.Max;
            Slider.UpHandler = SliderUpHandler;
        }

        #endregion Setup

        #region Slider up

        private void SliderUpHandler(VisualControl visualControl, MotionData motionData)
        {
            _mover.Snap();
        }

        #endregion Slider up

        #region Position

        /// <summary>
        /// Scene position of the content's top-left corner. Slider.Max - Slider.Value is the scroll
        /// offset, and lowering the value moves the content up.
        /// </summary>
        public Vector2 Position => new Vector2(_visibleBounds.X, _visibleBounds.Y + _visibleBounds.H + Slider.Max - Slider.Value);

        #endregion Position

        #region Model identification

        /// <summary>
        /// Returns each distinct cell identifier once, in order of first appearance. Each model is
        /// passed to the controller as it is.
        /// </summary>
        private List<int> GetAllCellIdentifiers(object[] models)
        {
            var identifiers = new List<int>();
            foreach (var m in models)
            {
                var cellId = Controller.GetCellIdentifier(m);
                if (!identifiers.Contains(cellId))
                {
                    identifiers.Add(cellId);
                }
            }
            return identifiers;
        }

        #endregion Model identification

        /// <summary>
        /// The previous panel is detached before the new one is attached, and null is accepted. The
        /// layout is not recomputed until SetModel runs again.
        /// </summary>
        public void SetBounds(UIPanel b)
        {
            if (Bounds != null)
            {
                Bounds.UserInteractions = false;
                Bounds.MotionDelegate = null;
            }

            Bounds = b;

            if (Bounds != null)
            {
                Bounds.UserInteractions = true;
                Bounds.MotionDelegate = this;
            }
        }

        /// <summary>
        /// Compares the elements by reference; returns false when SetModel has not run yet.
        /// </summary>
        public bool AreModelsEqual(object[] models)
        {
            if (_models == null)
            {
                return false;
            }
            if (models.Length != _models.Length)
            {
                return false;
            }

            for (var i = 0; i < models.Length; i++)
            {
                if (models[i] != _models[i])
                {
                    return false;
                }
            }
            return true;
        }

        public void SetModel(object[] models, object selected = null)
        {
            _mover.Reset();
            _downedCell = null;

            // Picks the element that is reference-equal to selected, so a selected object that is
            // not in the array leaves no selection.
            Controller.SelectedModel = models.FirstOrDefault(m => m == selected);

            _cellsInvisible.Clear();
            _cellsVisible.Clear();
            var identifiers = GetAllCellIdentifiers(models);

            // Cells whose identifier no model uses stay hidden and out of the free pool until the
            // next SetModel.
            foreach (var c in _cellsAll)
            {
                c.SetVisible(false);
                if (identifiers.Contains(c.CellIdentifier))
                {
                    _cellsInvisible.Add(c);
                }
            }
            _models = models;
            Rows.Clear();
            var row = new GridRow(this);
            var boundsWidth = 0f;
            // Without a panel the width is 0, so any model with a positive width starts a new row
            // and each row holds one item.
            _visibleBounds = new Rect2(0, 0, 0, 0);
            if (Bounds != null)
            {
                boundsWidth = Bounds.Width;

                _visibleBounds = new Rect2(Bounds.PositionX - Bounds.Width * 0.5f,
                                                    Bounds.PositionY - Bounds.Height * 0.5f,
                                                    Bounds.Width, Bounds.Height);
            }
            var currentIndex = 0;
            foreach (var m in models)
            {
                // A row is closed when adding this model would exceed the panel width, but an
                // empty row always takes its first model, so an oversized model gets a row to
                // itself. For example, width 400 with 120-wide cells fits three: 396 fits, while
                // four measure 524.
                if (row.MeshureAddItem(m, currentIndex).x > boundsWidth && row.Items.Count > 0)
                {
                    Rows.Add(row);
                    row = new GridRow(this);
                }
                row.AddItem(m, currentIndex);
                currentIndex++;
            }
            if (row.Items.Count > 0)
            {
                Rows.Add(row);
            }
            // The column count is taken from the first row, and 1 is used when there are no rows.
            int maxRowSize = Rows.Count > 0 ? Rows[0].Items.Count : 1;


            var largestCellSize = Controller.GetCellSize(models.FirstOrDefault());
            var maxWidth = largestCellSize.X * maxRowSize;

            // Spreads the unused width evenly over maxRowSize + 1 gaps, using the first model's
            // cell size. With width 400, three 120-wide cells and padding 10: (400 − 360 − 20) / 4
            // = 5, giving centers at 75, 200 and 325.
            var paddingX = ((boundsWidth - maxWidth - TotalPaddingX * 2f) / (maxRowSize + 1));
            float currentHeight = TotalPaddingY;

            // Rows are stacked downward from the top padding, with a row gap after each row;
            // TotalBounds.Y is the row's distance from the content top.
            foreach (var r in Rows)
            {
                var rowSize = r.CalcSize();
                r.TotalBounds = new Rect2(0, currentHeight, boundsWidth, rowSize.y);
                currentHeight += rowSize.y;
                currentHeight += CellMinPaddingY;
                r.BuildLayout(paddingX);
            }
            currentHeight += TotalPaddingY;

            TotalSize = new Vector2(boundsWidth, currentHeight);
            SetupSlider();
            SetupBoundsMotions();

            // For each row, the slider value that brings the row's top, less the top padding, to
            // the top of the view, limited to the range 0 to Max. Rows near the end all clamp to
            // 0. For example, with Max 200, a row at Y 136 gives 200 − 128 = 72.
            var snapPoints = new List<float>();

            foreach (var r in Rows)
            {
                var y = Slider.Max - (r.TotalBounds.Y - TotalPaddingY);

                snapPoints.Add(MathF.Clamp(y, 0, Slider.Max));
            }

            if (SnapToRows)
            {
                _mover.SnapPoints = snapPoints.ToArray();
                _mover.SnapPadding = TotalPaddingY;
            }
            else
            {
                // With no snap points, Snap and SnapTo return at once, so taps and ScrollTo no
                // longer move the view.
                _mover.SnapPoints = new float[0];
            }
        }

        /// <summary>
        /// Only string models can match; the first layout whose model equals the argument is used.
        /// </summary>
        public void ScrollTo(string model)
        {
            ModelLayout destination = null;
            foreach (var r in Rows)
            {
                foreach (var lay in r.Items)
                {
                    if (model.Equals(lay.Model as string))
                    {
                        destination = lay;
                        break;
                    }
                }
                if (destination != null) break;
            }

            if (destination == null)
            {
                return;
            }

            // Uses the layout's top edge, its center minus half the height of the null-model cell
            // size. SnapTo then moves to the snap point nearest that value.
            var y = Slider.Max - (destination.Center.y - Controller.GetCellSize(null).y * 0.5f);

            _mover.SnapTo(y);
        }

        /// <summary>
        /// Shifts the row by the scroll offset and tests it against a view-sized rectangle at the
        /// origin, all in the downward layout space.
        /// </summary>
        private bool IsVisible(Rect2 bounds)
        {
            var visible = new Rect2(0, 0, _visibleBounds.W, _visibleBounds.H);
            var b = new Rect2(bounds.X, bounds.Y - Slider.Max + Slider.Value, bounds.W, bounds.H);
            return Rect2.Cross(visible, b);
        }

        /// <summary>
        /// Same scroll shift as IsVisible, but tested against a caller's rectangle; FindLayout uses
        /// it for pointer hit tests.
        /// </summary>
        private bool Cross(Rect2 visibleBounds, Rect2 bounds)
        {
            var b = new Rect2(bounds.X, bounds.Y - Slider.Max + Slider.Value, bounds.W, bounds.H);
            return Rect2.Cross(visibleBounds, b);
        }

        #region UpdateEvent

        public void Update(UpdateArgs e)
        {
            _mover.Update(e.Time);

            _rowsVisible.Clear();
            _rowsInvisible.Clear();
            foreach (var row in Rows)
            {
                if (IsVisible(row.TotalBounds))
                {
                    _rowsVisible.Add(row);
                }
                else
                {
                    _rowsInvisible.Add(row);
                }
            }

            // Hidden rows are released before visible rows take cells, so cells freed by rows
            // scrolling out can be reused in the same frame.
            foreach (var row in _rowsInvisible)
            {
                row.Hide();
            }
            foreach (var row in _rowsVisible)
            {
                row.Show();
            }

            // The model is pushed into every visible cell on every frame, then the state is set in
            // a second pass.
            foreach (var row in _rowsVisible)
            {
                foreach (var item in row.Items)
                {
                    UpdateCellModel(item);
                }
            }
            foreach (var row in _rowsVisible)
            {
                foreach (var item in row.Items)
                {
                    UpdateCellStatus(item);
                }
            }
            // Visibility flags are applied last, once, from the final pool lists.
            foreach (var c in _cellsInvisible)
            {
                c.SetVisible(false);
            }

            foreach (var c in _cellsVisible)
            {
                c.Value.SetVisible(true);
            }
        }

        private void UpdateCellModel(ModelLayout item)
        {
            item.ApplyModel(Controller);
        }

        private void UpdateCellStatus(ModelLayout item)
        {
            // Selected takes priority over downed, so a pressed selected item stays in the
            // Selected state.
            if (item.Model == Controller.SelectedModel)
            {
                item.Cell?.SetState(GridViewCellState.Selected);
            }
            else if (item == _downedCell)
            {
                item.Cell?.SetState(GridViewCellState.Downed);
            }
            else
            {
                item.Cell?.SetState(GridViewCellState.Default);
            }
        }

        #endregion UpdateEvent

        #region Cell

        /// <summary>
        /// Moves the cell back to the free pool and resets its state. A repeated call leaves only
        /// one entry.
        /// </summary>
        public void HideCell(IGridViewCell cell)
        {
            if (_cellsVisible.ContainsKey(cell))
            {
                _cellsVisible.Remove(cell);
            }
            if (!_cellsInvisible.Contains(cell))
            {
                _cellsInvisible.Add(cell);
            }
            cell.SetState(GridViewCellState.Default);
        }

        public void ShowCell(IGridViewCell cell)
        {
            if (_cellsInvisible.Contains(cell))
            {
                _cellsInvisible.Remove(cell);
            }
            if (!_cellsVisible.ContainsKey(cell))
            {
                _cellsVisible.Add(cell, cell);
            }
        }

        /// <summary>
        /// Finds the first free cell with the model's identifier but does not claim it; ShowCell
        /// removes it from the free list when Show calls it right after.
        /// </summary>
        public IGridViewCell QueryCell(object model)
        {
            var cellId = Controller.GetCellIdentifier(model);
            return _cellsInvisible.FirstOrDefault(c => c.CellIdentifier == cellId);
        }

        #endregion Cell

        #region Input

        public bool KeepHandledInput()
        {
            return true;
        }

        /// <summary>
        /// p is the pointer in downward layout space, tested as a 2×2 rectangle. Each item first
        /// runs its cell's own hit test against the scene point. When that test reports
        /// WrongRectabgle, a plain rectangle test using the cell size decides instead. Any other
        /// non-Ok result skips the item.
        /// </summary>
        private ModelLayout FindLayout(Vector2 p, Vector hitTestPoint)
        {
            var hitTestBounds = new Rect2(p.x - 1, p.y - 1, 2, 2);
            foreach (var row in _rowsVisible)
            {
                if (Cross(hitTestBounds, row.TotalBounds))
                {
                    foreach (var item in row.Items)
                    {
                        var itemSize = Controller.GetCellSize(item.Model);
                        var itemBounds = Rect2.FromCenter(item.Center.x, item.Center.y, itemSize.x, itemSize.y);
                        var hitTestState = item.HitTest(hitTestPoint.ToVector2());
                        if (hitTestState == HitTestState.WrongRectabgle)
                        {
                            if (Cross(hitTestBounds, itemBounds))
                            {
                                return item;
                            }
                            continue;
                        }

                        if (hitTestState != HitTestState.Ok)
                        {
                            continue;
                        }
                        return item;
                    }
                }
            }
            return null;
        }

        public bool OnDown(VisualControl sender, Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            _mover.Motion(MotionType.Down, positionScene);
            // Bounds.AbsolutePosition minus (W/2, −H/2) is the panel's top-left corner. Negating y
            // then gives the downward layout coordinates FindLayout expects.
            var sceneToLocalOffset = positionScene - (Bounds.AbsolutePosition - new Vector(Bounds.Width * 0.5f, -Bounds.Height * 0.5f));
            var localP = new Vector2(sceneToLocalOffset.x, -sceneToLocalOffset.y);
            _downedCell = FindLayout(localP, positionScene);

            _dragDropTimer?.Cancel();
            // Every down restarts a 0.25 s hold timer; holding still on a cell for that long
            // starts a drag.
            _dragDropTimer = RenriNex.Objects.Behaviors.Timer.StartTimer(sender.Scene, DragDropTimer, 0.25f);
            return true;
        }

        public void DragDropTimer(object sender, EventArgs e)
        {
            _dragDropTimer = null;
            // A drag starts only if the pointer is still on a cell that has one assigned and the
            // cell's state animation has finished.
            if (_downedCell != null && _downedCell.Cell != null && _downedCell.Cell.IsStateAnimationFinished())
            {
                StartDragDrop(_lastSceneMotionPos);
            }
        }

        public bool OnUp(VisualControl sender, Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            // Ending a drag skips both the mover release and the selection.
            if (_dragDropModel != null)
            {
                _dragDropModel = null;
                DragDropController?.DragDropFinish();
                return false;
            }
            // Releasing the mover starts the inertia snap; the SnapTo below then replaces that
            // target with the selected cell.
            _mover.Motion(MotionType.Up, positionScene);

            if (_downedCell != null)
            {
                Controller.SelectedModel = _downedCell.Model;
                OnItemSelected?.Invoke();
                var y = Slider.Max - (_downedCell.Center.y - Controller.GetCellSize(null).y * 0.5f);

                if (SnapToCell)
                {
                    _mover.SnapTo(y);
                }
            }

            _downedCell = null;
            return false;
        }

        public bool OnMove(VisualControl sender, Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            if (_dragDropModel != null)
            {
                DragDropController?.DragDropUpdate(positionScene.ToVector2());
                return true;
            }
            _lastSceneMotionPos = positionScene;
            GridViewMoverMotionState motion = _mover.Motion(MotionType.Move, positionScene);

            // None or Handled means there was no prior down or the pointer moved past the vertical
            // threshold, so the press counts as a scroll and will not select. A horizontal drag
            // past the threshold starts drag and drop at once.
            if (motion == GridViewMoverMotionState.None || motion == GridViewMoverMotionState.Handled)
            {
                _downedCell = null;
            }
            else if (motion == GridViewMoverMotionState.HandledDragX)
            {
                StartDragDrop(positionScene);
            }
            return true;
        }
        #endregion Input

        /// <summary>
        /// Searches only the rows found visible in the last Update, comparing models by reference.
        /// </summary>
        public ModelLayout GetViewCell(object model)
        {
            foreach (var row in _rowsVisible)
            {
                foreach (var item in row.Items)
                {
                    if (item.Model == model)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The controller may refuse the drag. If it accepts, the mover is released to stop
        /// scrolling, and the model is recorded, selected and snapped to.
        /// </summary>
        private void StartDragDrop(Vector positionScene)
        {
            _dragDropTimer?.Cancel();

            if (DragDropController != null && _downedCell != null)
            {
                if (DragDropController.DragDropStart(_downedCell.Model, positionScene.ToVector2()))
                {
                    _mover.Motion(MotionType.Up, positionScene);
                    _dragDropModel = _downedCell.Model;
                    if (_downedCell != null)
                    {
                        Controller.SelectedModel = _downedCell.Model;
                        var y = Slider.Max - (_downedCell.Center.y - Controller.GetCellSize(null).y * 0.5f);

                        if (SnapToCell)
                        {
                            _mover.SnapTo(y);
                        }
                    }

                    _downedCell = null;
                }
            }
        }

        /// <summary>
        /// Unlike Update, each cell is reset before its model is applied again.
        /// </summary>
        public void InvalidateCellModels()
        {
            foreach (var row in _rowsVisible)
            {
                foreach (var item in row.Items)
                {
                    item.ForceApplyModel(Controller);
                }
            }
        }

        public void SetScrollEnabled(bool value)
        {
            // While disabled, the mover reports HandledMoveX for every motion, so moves neither
            // scroll, cancel the press, nor start a horizontal drag; the hold timer can still
            // start one.
            _mover.Enabled = value;
        }
    }
}
