/*
 * Implements a looping scroll list along one axis that recycles a fixed pool of cell objects for
 * any number of models. SetModel lays the models end to end in axis space. The scroll value held
 * by an InertiaMover is subtracted from each layout centre and wrapped around the total length, so
 * the list repeats without end. Each Update refreshes the local transform, advances the mover and
 * sorts layouts by whether they overlap the view; it releases cells from hidden layouts and hands
 * pooled cells to visible ones. Pointer events are mapped into bounds-local axis coordinates to
 * drive the mover, the pressed layout and the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.GridView;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.PageView;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollView
{
    public class CircledScrolViewLayout
    {

        /// <summary>
        /// Position and size along the scroll axis, fixed by SetModel.
        /// </summary>
        public CircledScrolViewLayoutInternal InternalLayout;
        public object Model;
        public Vector2 DropOffset;

        public CircledScrolViewLayout(object model, CircledScrolViewLayoutInternal internalLayout)
        {
            Model = model;
            InternalLayout = internalLayout;
        }

        /// <summary>
        /// Centre and size in x and y, recomputed from InternalLayout and the scroll value by
        /// UpdateLayout.
        /// </summary>
        public Vector2 Center;
        public Vector2 CellSize;
        /// <summary>
        /// Pooled cell currently drawing this layout, or null while the layout is off view or no
        /// cell was free.
        /// </summary>
        public ICircledScrolViewCell Cell;
        public GridViewCellState State;

    }

    public class CircledScrolViewLayoutInternal
    {

        /// <summary>
        /// Centre along the scroll axis measured from the start of the list; SizeA0 is the extent
        /// along that axis and SizeA1 the extent across it.
        /// </summary>
        public float A0;

        public float SizeA0;
        public float SizeA1;

    }

    public class CircledScrollCreateArgs
    {

        public UIPanel Bounds;
        public ICircledScrolViewCell[] Items;
        public CircledScrollOrientation Orientation;
        public float CellPadding;
        public Vector2 CellSize;
        public bool AllowSelect;
        public bool AllowDrop;
        /// <summary>
        /// Applied to the bounds and to every item's parent subtree; defaults to 1.
        /// </summary>
        public byte StencilMask = 1;

    }

    public class MoverClient : PageView.IInertiaMoverClient
    {
        public float MoverClientValue { get; set; }

        /// <summary>
        /// Identity snap, so a release glides to the extrapolated value without aligning to cells.
        /// </summary>
        public float MoverClientSnap(float value)
        {
            return value;
        }
    }

    public class CircledScrollView : IMotionDelegate
    {

        /// <summary>
        /// Pool of cells not attached to any layout; QueryCell takes from here.
        /// </summary>
        private readonly List<ICircledScrolViewCell> _cellsInvisible = new List<ICircledScrolViewCell>();
        private readonly List<ICircledScrolViewCell> _cellsVisible = new List<ICircledScrolViewCell>();
        private readonly List<CircledScrolViewLayout> _layouts = new List<CircledScrolViewLayout>();
        private readonly InertiaMover _moverA0;
        private readonly AxisDecoder _decoder;
        private readonly Vector2 _cellSize;
        private readonly float _cellPadding;
        private readonly UIPanel _bounds;
        private readonly ICircledScrolViewCell[] _items;
        private readonly bool _allowSelect;
        private readonly bool _allowDrop;

        /// <summary>
        /// Inverse of the bounds' full transform, which turns scene points into local coordinates.
        /// </summary>
        private Matrix _unTransform;

        MoverClient _moverClientA0;
        MoverClient _moverClientA1;

        private float _totalSizeA0;
        private float _viewSizeA0;

        private CircledScrolViewLayout _downed;
        private CircledScrolViewLayout _selected;
        private ScrollerMoveMode _mode;

        List<CircledScrolViewLayout> _layoutsVisible = new List<CircledScrolViewLayout>();
        List<CircledScrolViewLayout> _layoutsInvisible = new List<CircledScrolViewLayout>();

        public CircledScrollView(CircledScrollCreateArgs args)
        {
            _moverClientA0 = new MoverClient();
            _moverClientA1 = new MoverClient();
            _moverA0 = new InertiaMover(_moverClientA0);
            _decoder = new AxisDecoder(args.Orientation);
            _bounds = args.Bounds;
            _items = args.Items;

            _cellPadding = args.CellPadding;
            _cellSize = args.CellSize;

            _bounds.UserInteractions = true;
            _bounds.MotionDelegate = this;

            _allowSelect = args.AllowSelect;
            _allowDrop = args.AllowDrop;

            _bounds.Mask = args.StencilMask;

            foreach (var c in _items)
            {
                SetupStencilMask(c.Root.Parent, args.StencilMask);
            }

            UpdateViewSize();

            _cellsInvisible.AddRange(_items);

            _unTransform = _bounds.GetFullTransform(true).Inverse();
        }

        private void SetupStencilMask(VisualObject visual, byte mask)
        {
            visual.ForeachVisualObject(o => { o.StencilMask = mask; });
        }

        public void UpdateLayout(CircledScrolViewLayout layout)
        {
            // Wraps the layout's offset from the scroll value into half the list length on either
            // side of 0.
            float a = NormalizeA0(layout.InternalLayout.A0 - _moverClientA0.MoverClientValue);

            layout.Center = _decoder.ToVector2(a, 0);
            layout.CellSize = _decoder.ToVector2(layout.InternalLayout.SizeA0, layout.InternalLayout.SizeA1);

            // Selection outranks the pressed state when one layout is both.
            if (layout == _selected)
                layout.State = GridViewCellState.Selected;
            else if (layout == _downed)
                layout.State = GridViewCellState.Downed;
            else
                layout.State = GridViewCellState.Default;

        }

        private float NormalizeA0(float value)
        {
            // Maps any value into the range from -total/2 to total/2. With a total of 170, 200
            // becomes 30 and -100 becomes 70.
            float max = _totalSizeA0 * 0.5f;

            value = value % _totalSizeA0;

            while (value > max)
            {
                value -= _totalSizeA0;
            }

            while (value < -max)
            {
                value += _totalSizeA0;
            }

            return value;
        }

        bool IsLayoutVisible(CircledScrolViewLayout layout, float a0, float sizeA0)
        {
            // Tests whether the layout's span overlaps a window of sizeA0 around a0 along the
            // scroll axis; touching edges count as visible.
            float v = NormalizeA0(layout.InternalLayout.A0 - _moverClientA0.MoverClientValue);
            float a = v - layout.InternalLayout.SizeA0 * 0.5f;
            float b = v + layout.InternalLayout.SizeA0 * 0.5f;
            float aa = a0 - sizeA0 * 0.5f;
            float ab = a0 + sizeA0 * 0.5f;
            if (b < aa) return false;
            if (a > ab) return false;
            return true;
        }

        private bool HitHets(CircledScrolViewLayout layout, float a0)
        {
            // A one-unit window around the pointer serves as the hit span along the scroll axis.
            return IsLayoutVisible(layout, a0, 1);
        }

        private bool IsLayoutVisible(CircledScrolViewLayout layout)
        {
            // The view window is sized from the bounds and centred on 0, the same origin used for
            // layout centres.
            return IsLayoutVisible(layout, 0, _viewSizeA0);
        }

        public void HideCell(ICircledScrolViewCell cell)
        {
            if (_cellsVisible.Contains(cell))
                _cellsVisible.Remove(cell);

            if (!_cellsInvisible.Contains(cell))
                _cellsInvisible.Add(cell);
        }

        public void ShowCell(ICircledScrolViewCell cell)
        {
            if (_cellsInvisible.Contains(cell))
                _cellsInvisible.Remove(cell);

            if (!_cellsVisible.Contains(cell))
                _cellsVisible.Add(cell);
        }

        public void ShowLayout(CircledScrolViewLayout layout)
        {
            var cell = layout.Cell;
            if (cell == null)
            {
                // Takes the first pooled cell; if the pool is empty, the layout stays without a
                // cell this frame.
                cell = QueryCell();
                layout.Cell = cell;
            }

            if (cell == null)
                return;

            ShowCell(cell);

            UpdateLayout(layout);
            cell.UpdateLayout(layout);
        }

        public ICircledScrolViewCell QueryCell()
        {
            return _cellsInvisible.FirstOrDefault();
        }

        public void HideLayout(CircledScrolViewLayout layout)
        {
            var cell = layout.Cell;
            if (cell == null)
                return;

            HideCell(cell);

            // The layout's state is refreshed before the cell is detached with a null layout and
            // returned to the pool.
            UpdateLayout(layout);
            cell.UpdateLayout(null);
            layout.Cell = null;
        }

        public void UpdateViewSize()
        {
            var size = new Vector2(_bounds.Width, _bounds.Height);
            _viewSizeA0 = _decoder.Get(size, 0);
        }

        public void Update(UpdateArgs e)
        {
            // Refreshed each frame so ToLocal follows any movement of the bounds.
            _unTransform = _bounds.GetFullTransform(true).Inverse();

            UpdateViewSize();

            // The mover runs first, so the visibility test below uses this frame's scroll value.
            _moverA0.Update(e.Time);

            _layoutsVisible.Clear();
            _layoutsInvisible.Clear();

            foreach (var l in _layouts)
            {
                if (IsLayoutVisible(l))
                {
                    _layoutsVisible.Add(l);
                }
                else
                {
                    _layoutsInvisible.Add((l));
                }
            }

            // Hiding runs before showing, so cells freed this frame can go at once to layouts that
            // just came into view.
            foreach (var l in _layoutsInvisible)
            {
                HideLayout(l);
            }

            foreach (var l in _layoutsVisible)
            {
                ShowLayout(l);
            }


        }

        public Vector2 GetCellSize(object model)
        {
            // A model implementing IScrolViewModelCellSize overrides the default cell size.
            var sized = model as IScrolViewModelCellSize;
            if (sized != null)
            {
                return sized.CellSize;
            }

            return _cellSize;
        }

        public void SetModel(object[] models)
        {
            // Each model occupies half the padding, then its own size, then half the padding
            // again. With padding 10 and sizes 100 and 50, the centres are 55 and 140 and the
            // total is 170.
            float a0 = 0;

            foreach (var old in _layouts)
            {
                HideLayout(old);
            }

            _layouts.Clear();

            foreach (var model in models)
            {
                a0 += _cellPadding * .5f;

                var cellSize = GetCellSize(model);
                float sizeA0 = _decoder.Get(cellSize, 0);
                float sizeA1 = _decoder.Get(cellSize, 1);

                var internalLayout = new CircledScrolViewLayoutInternal()
                {
                    A0 = a0 + sizeA0 * .5f,
                    SizeA0 = sizeA0,
                    SizeA1 = sizeA1,
                };

                var layout = new CircledScrolViewLayout(model, internalLayout);

                _layouts.Add(layout);

                a0 += sizeA0;

                a0 += _cellPadding * .5f;
            }

            // Existing cells are released before Clear, so layouts dropped there return any cell
            // they held to the pool.
            _totalSizeA0 = a0;
        }

        public bool KeepHandledInput()
        {
            return true;
        }

        public Vector2 ToLocal(Vector v)
        {
            return Matrix.Transform(v, _unTransform).ToVector2();
        }

        public bool OnDown(VisualControl sender, Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            // The pointer position is converted to bounds-local axis coordinates, with a0 along
            // the scroll axis and a1 across it.
            var p = ToLocal(positionScene);

            float a0 = _decoder.Get(p, 0);
            float a1 = _decoder.Get(p, 1);

            _moverA0.OnDown(a0);

            _mode = ScrollerMoveMode.None;

            // Hit testing uses the visible list built by the last Update.
            SetDowned(HitTest(a0, a1));

            return true;
        }

        public bool OnUp(VisualControl sender, Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            var p = ToLocal(positionScene);

            float a0 = _decoder.Get(p, 0);

            _moverA0.OnUp(a0);

            // Whatever was pressed becomes the selection, even nothing, so a release on empty
            // space or after a drag clears it.
            SetSelected(_downed);
            SetDowned(null);


            return false;
        }

        public bool OnMove(VisualControl sender, Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            var p = ToLocal(positionScene);
            float a0 = _decoder.Get(p, 0);
            float a1 = _decoder.Get(p, 1);

            // Once the drag passes the mover's threshold, the pending press is dropped so the
            // release selects nothing.
            if (_moverA0.OnMove(a0))
            {
                SetDowned(null);
                return true;
            }

            SetDowned(HitTest(a0, a1));
            return true;
        }

        bool HitTest(CircledScrolViewLayout layout, float a0, float a1)
        {
            // A point beyond half the cross-axis size misses, whatever its position along the
            // scroll axis.
            if (MathF.Abs(a1) > layout.InternalLayout.SizeA1 * .5f)
                return false;

            return HitHets(layout, a0);
        }

        CircledScrolViewLayout HitTest(float a0, float a1)
        {
            // Returns the first visible layout that is hit, in model order.
            foreach (var l in _layoutsVisible)
            {
                if (HitTest(l, a0, a1))
                    return l;
            }

            return null;
        }

        void SetDowned(CircledScrolViewLayout value)
        {
            _downed = value;
        }

        void SetSelected(CircledScrolViewLayout value)
        {
            // With selection disabled, the selection is always cleared.
            if(!_allowSelect)
            {
                _selected = null;
                return;
            }
            _selected = value;
        }
    }

    public class AxisDecoder
    {
        private CircledScrollOrientation _orientation;

        public AxisDecoder(CircledScrollOrientation orientation)
        {
            _orientation = orientation;
        }

        /// <summary>
        /// AxisX keeps axis 0 as x, while AxisY swaps the axes so that axis 0 is y. Any other
        /// orientation gives Vector2.Empty.
        /// </summary>
        public Vector2 ToVector2(float axis0, float axis1)
        {
            switch (_orientation)
            {
                case CircledScrollOrientation.AxisX:
                    return new Vector2(axis0, axis1);
                case CircledScrollOrientation.AxisY:
                    return new Vector2(axis1, axis0);
                default:
                    return Vector2.Empty;
            }
        }

        private float GetX(Vector2 v, int axis)
        {
            switch (axis)
            {
                case 0:
                    return v.x;
                case 1:
                    return v.y;
                default:
                    return 0;
            }
        }

        private float GetY(Vector2 v, int axis)
        {
            switch (axis)
            {
                case 0:
                    return v.y;
                case 1:
                    return v.x;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Reverse of ToVector2: axis 0 reads x under AxisX and y under AxisY, and axis 1 reads the
        /// other component. Any other axis or orientation gives 0.
        /// </summary>
        public float Get(Vector2 v, int axis)
        {
            switch (_orientation)
            {
                case CircledScrollOrientation.AxisX:
                    return GetX(v, axis);
                case CircledScrollOrientation.AxisY:
                    return GetY(v, axis);
                default:
                    return 0;
            }
        }
    }
}
