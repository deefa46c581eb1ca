/*
 * Scrolls a horizontal strip of items, with a slider holding the scroll offset and an InertiaMover
 * moving that offset through a drag and a glide. The behaviour acts as the mover's client, so
 * every mover write lands on the slider. Update then shifts the scroll area left by the slider
 * value and refreshes each item's visual state. A tap on an item means a press and release on the
 * same item without the drag passing the mover's threshold. A tap selects the item and raises
 * SelectedItemChanged with fromUser true, while SelectItem does the same from code with false.
 */
using System;
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.GridView;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.PageView;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollView
{
    public class HScrollViewItemContainer
    {
        public IHScrollViewItem Item;
        /// <summary>
        /// Bounds read once at construction; ScrollTo uses these, while hit tests read the item's
        /// live bounds.
        /// </summary>
        public Rect2 CachedBounds;

        public HScrollViewItemContainer(IHScrollViewItem item)
        {
            this.Item = item;
            CachedBounds = Item.GetBounds();
        }

        private GridViewCellState _state;


        public void SetState(GridViewCellState state)
        {
            Item.SetState(state);
        }

    }

    public class HScrollViewBehavior : IMotionDelegate, IInertiaMoverClient
    {

        public bool KeepHandledInput()
        {
            return true;
        }

        /// <summary>
        /// Scrolling area
        /// </summary>
        private readonly UIPanel _bounds;

        private readonly VisualObject _scrollArea;
        private readonly IGridViewSlider _slider;
        private HScrollViewItemContainer[] _items;
        private readonly float _width;
        private float _align;

        private readonly float _originX;

        private readonly InertiaMover _mover;
        public float MoverClientValue
        {
            get { return _slider.Value; }
            set { _slider.Value = value; _slider.ImmediateRiseTransformChanged(); }
        }

        public float MoverClientSnap(float value)
        {
            // Identity snap, so a release glides to the extrapolated offset rather than to an item
            // edge.
            return value;
        }

 
        public void ResetMoverPosition()
        {
            // Aligns the mover with the slider's current value so a running glide does not jump
            // back.
            _mover.ResetPosition();
        }

        public Action<bool> SelectedItemChanged;


        HScrollViewItemContainer _downedItem;
        HScrollViewItemContainer _selectedItem;

        public HScrollViewBehavior(UIPanel bounds, VisualObject scrollArea, UISlider slider, float width, IHScrollViewItem[] items = null, float align = 0)
        {
            _items = (items ?? new IHScrollViewItem[0]).Select(v => new HScrollViewItemContainer(v)).ToArray();
            _bounds = bounds;
            _scrollArea = scrollArea;
            _slider = GridViewSliderFactory.Create(slider);
            _width = width;
            _align = align;
            _mover = new InertiaMover(this);

            _originX = scrollArea.PositionX;

            // Narrow content is centred: bounds 300 wide with content 200 wide move the origin
            // right by 50.
            if (_width < _bounds.Width)
            {
                _originX += (_bounds.Width - _width) * .5f;
            }

            SetupBoundsMotions();
            SetupSlider();
        }

        public void ScrollTo(IHScrollViewItem item)
        {

            HScrollViewItemContainer container = null;
            foreach (var _item in _items)
            {
                if (_item.Item == item)
                {
                    container = _item;
                    break;
                }
            }

            if (container == null)
                return;

            // The target is the item's centre relative to the bounds' left edge, clamped into the
            // slider range; the mover then glides there.
            float value = container.CachedBounds.GetCenterX() - _bounds.AbsolutePosition.X;


            float v = MathF.Clamp(value, _slider.Min, _slider.Max);
            _mover.SetTarget(v);
        }

        public void SetupSlider()
        {
            _slider.Min = 0;
            // The scroll range is the content overflow and is never negative: content 1000 wide in
            // bounds 300 wide gives 0 to 700, and narrower content gives 0 to 0.
            _slider.Max = MathF.Clamp(_width - _bounds.Width, 0, 1E10f);
            _slider.Value = 0;


            _slider.UpHandler = SliderUpHandler;
        }

        void SliderUpHandler(VisualControl sender, MotionData motion)
        {

        }

        public void SetupBoundsMotions()
        {
            _bounds.UserInteractions = true;
            _bounds.MotionDelegate = this;
        }

        public void Update(Scenes.UpdateArgs e)
        {
            _mover.Update(e.Time);

            // Larger slider values push the content further left of its origin.
            _scrollArea.PositionX = _originX - _slider.Value;
            _scrollArea.ImmediateRiseTransformChanged();

            foreach (var item in _items)
            {
                UpdateCellStatus(item);
            }
        }

        public bool HitTest(HScrollViewItemContainer item, Vector2 p)
        {
            Vector2 position = p;
            // Uses the item's current bounds rather than the cached ones.
            return Rect2.Include(item.Item.GetBounds(), position);
        }

        public HScrollViewItemContainer GetItem(Vector2 position)
        {
            foreach (var item in _items)
            {
                // Where bounds overlap, the first matching item wins.
                if (HitTest(item, position))
                    return item;
            }

            return null;
        }


        private void CallSelectedItemChanged(bool fromUser)
        {
            SelectedItemChanged?.Invoke(fromUser);
        }

        public T FindItem<T>(Func<T, bool> condition)
        {
            foreach (var item in _items)
            {
                // Every item is cast to T, so an item of another type throws InvalidCastException
                // before the condition is checked.
                var t = (T)item.Item;

                if (condition(t))
                    return t;
            }

            return default(T);
        }



        public IHScrollViewItem GetSelectedItem()
        {
            return _selectedItem?.Item;
        }


        public bool OnDown(VisualControl sender, Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            // The hit test runs before the mover sees the press, and the mover's OnDown always
            // returns true.
            _downedItem = GetItem(positionScene.ToVector2());

            return _mover.OnDown(positionScene.x);
        }

        public bool OnUp(VisualControl sender, Vector positionWindow, Vector positionScene, Vector positionObject)
        {

            // Selection requires a release over the same item that was pressed, with the press not
            // cancelled by a drag.
            if (GetItem(positionScene.ToVector2()) == _downedItem && _downedItem != null)

            {

                _selectedItem = _downedItem;
                CallSelectedItemChanged(true);
            }

            return _mover.OnUp(positionScene.x);
        }




        public bool OnMove(VisualControl sender, Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            if (_mover.OnMove(positionScene.x))
            {
                // A drag past the threshold cancels the pending tap.
                _downedItem = null;
            }

            return true;
        }

        public void SelectItem(IHScrollViewItem item)
        {

            foreach (var i in _items)
            {
                if (i.Item == item)
                {
                    _selectedItem = i;
                    CallSelectedItemChanged(false);
                    return;
                }
            }

            // An item not in the list clears the selection, and the event is raised in both cases.
            _selectedItem = null;

            CallSelectedItemChanged(false);
            return;
        }

        void UpdateCellStatus(HScrollViewItemContainer item)
        {
            // Selection outranks the pressed state.
            if (item == _selectedItem)
            {
                item?.SetState(GridViewCellState.Selected);
            }
            else if (item == _downedItem)
            {
                item?.SetState(GridViewCellState.Downed);
            }
            else
            {
                item?.SetState(GridViewCellState.Default);
            }
        }

        public void ResetScroll()
        {
            // Stops the glide and drops the press data before zeroing the slider, so the next
            // Update cannot pull the value back.
            _mover.Reset();

            MoverClientValue = 0;

            _downedItem = null;
            // The selection is cleared without raising SelectedItemChanged.
            _selectedItem = null;

            // Applied here directly, so the strip is at its origin before the next Update.
            _scrollArea.PositionX = _originX - _slider.Value;
            _scrollArea.ImmediateRiseTransformChanged();
        }
    }
}
