/*
 * Runs a looping pager that shows pages side by side along x and lets the user drag or step
 * between them. A single position, measured in page widths, follows the pointer directly and is
 * then eased to a page boundary on release or by NextPage and PrevPage. Update, called each frame,
 * takes the current page from that position and wraps it into the page array. It raises
 * SelectionChanged when the page changes, lays out the previous, current and next pages, and
 * advances the easing.
 */
using System;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.PageView
{
    public class PageViewBehavior : IMotionDelegate
    {
        /// <summary>
        /// Receives the newly selected page and whether the change came from pointer motion rather
        /// than from code.
        /// </summary>
        public Action<IPageViewPage, bool> SelectionChanged;

        private IPageViewPage[] _pages;
        private UIPanel _bounds;

        private float _position;
        private float _pageWidth;
        private int _pageIndex;
        private float _interpolatedPosition;
        private float _targetPosition;

        private float? _downTouch;
        private float? _downPos;
        private CameraDragDropState _state;
        private float _moveScale = 1;

        public PageViewBehavior(UIPanel bounds, IPageViewPage[] pages, float pageWidth)
        {
            // -1 marks that no page is selected yet, which makes the first UpdatePageIndex always
            // fire.
            _pageIndex = -1;
            _bounds = bounds;
            _pages = pages;
            _pageWidth = pageWidth;


            SetupBoundsMotions();
        }

        public void NextPage()
        {
            // Steps from the page nearest the current position rather than from the glide target,
            // so a call during a glide advances one page from where the view is now.
            var p = MathF.Round(_position / _pageWidth);

            _targetPosition = (p + 1) * _pageWidth;

            _state = CameraDragDropState.Inertia;
        }

        public void PrevPage()
        {
            var p = MathF.Round(_position / _pageWidth);

            _targetPosition = (p - 1) * _pageWidth;

            _state = CameraDragDropState.Inertia;
        }

        public int GetPageIndex()
        {
            return _pageIndex;
        }

        public void SetPageIndex(int pageIndex)
        {
            _position = pageIndex * _pageWidth;
            _interpolatedPosition = _position;
            _targetPosition = _position;
            // Forcing -1 makes UpdatePageIndex raise SelectionChanged with fromUser false even
            // when the index is unchanged.
            _pageIndex = -1;
            foreach (var item in _pages)
            {
                item.SetSelected(false);
            }

            UpdatePageIndex(pageIndex, false);
        }

        private void SetupBoundsMotions()
        {
            _bounds.UserInteractions = true;
            _bounds.MotionDelegate = this;
        }

        private int Normalize(int pos)
        {
            // Wraps any index into the page range, so with three pages 4 gives 1 and -1 gives 2.
            while (pos < 0)
            {
                pos += _pages.Length;
            }

            while (pos >= _pages.Length)
            {
                pos -= _pages.Length;
            }

            return pos;
        }

        private void UpdatePageIndex(int index, bool fromUser)
        {
            if (_pageIndex == index)
                return;

            // The first selection after construction or SetPageIndex is never reported as coming
            // from the user.
            if (_pageIndex == -1)
                fromUser = false;

            if (_pageIndex >= 0)
            {
                _pages[_pageIndex].SetSelected(false);
            }

            _pageIndex = index;

            if (_pageIndex >= 0)
            {
                _pages[_pageIndex].SetSelected(true);
            }

            SelectionChanged?.Invoke(_pages[_pageIndex], fromUser);
        }

        public void Update(UpdateArgs e)
        {
            // C# remainder keeps the sign of the position and Truncate rounds toward zero, so the
            // two agree for negative values. With width 100 and position 230, p is 2 and pages 1,
            // 2 and 3 are placed at X-130, X-30 and X+70. At position -30, p is 0 and pages -1, 0
            // and 1 land at X-70, X+30 and X+130.
            float pos = _bounds.PositionX - _position % _pageWidth - _pageWidth;
            // Rounding picks the page nearest the position as the selected one, while the layout
            // below uses truncation.
            int pageIndex = (int)MathF.Round(_position / _pageWidth);

            UpdatePageIndex(Normalize(pageIndex), true);

            int p = (int)MathF.Truncate(_position / _pageWidth);

            foreach (var item in _pages)
            {
                item.SetVisible(false);
            }

            // Only the three neighbouring slots are shown, and all other pages were hidden above.
            // With fewer than three pages, Normalize maps several slots onto the same page and the
            // last placement wins.
            for (int i = p - 1; i <= p + 1; i++)
            {
                var page = _pages[Normalize(i)];
                page.SetVisible(true);
                page.SetPosition(pos);
                pos += _pageWidth;
            }

            // The layout above used the position from before this frame's glide step.
            switch (_state)
            {

                case CameraDragDropState.Move:
                    {
                        _interpolatedPosition = MathF.Lerp(_interpolatedPosition, _position,
                            e.Time * 4);

                    }
                    break;
                case CameraDragDropState.Inertia:
                    {
                        // Once within 0.1, the target is pinned to the current value and the state
                        // is cleared, though this frame's blend below still runs.
                        if (MathF.Equal(_interpolatedPosition, _targetPosition, 0.1f))
                        {
                            _targetPosition = _interpolatedPosition;
                            _state = CameraDragDropState.None;
                        }



                        _interpolatedPosition = MathF.Lerp(_interpolatedPosition, _targetPosition,
                            e.Time * 8);
                        _position = _interpolatedPosition;


                    }
                    break;

            }
        }

        public bool KeepHandledInput()
        {
            return true;
        }

        public bool OnDown(VisualControl sender, Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            _state = CameraDragDropState.Move;
            _downPos = _position;
            _downTouch = positionScene.x;

            return true;
        }

        public bool OnUp(VisualControl sender, Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            _state = CameraDragDropState.Inertia;


            // Release extrapolates the last motion and snaps it to a page. With width 100,
            // position 130 and a lagging copy of 100 give 160, which snaps to 200.
            _targetPosition = _position + _position - _interpolatedPosition;
            _targetPosition = Snap(_targetPosition);

            _interpolatedPosition = _position;

            _downTouch = null;
            _downPos = null;
            return false;
        }

        private float Snap(float p)
        {
            return MathF.Round(p / _pageWidth) * _pageWidth;
        }

        /// <summary>
        /// Damps drags past one page: beyond plus or minus one width, the excess counts one eighth,
        /// capped at a quarter page. With width 100, an offset of -180 becomes -110 and -400
        /// becomes -125.
        /// </summary>
        private float Limit(float value)
        {
            value *= _moveScale;

            if (value < -_pageWidth)
            {
                float diff = MathF.Clamp(MathF.Abs(_pageWidth + value) * .125f, 0, _pageWidth * .25f);

                value = -_pageWidth - diff;
            }


            if (value > _pageWidth)
            {
                float diff = MathF.Clamp(MathF.Abs(_pageWidth - value) * .125f, 0, _pageWidth * .25f);

                value = _pageWidth + diff;
            }


            return value;
        }

        public bool OnMove(VisualControl sender, Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            if (_downTouch == null || _downPos == null)
            {
                _state = CameraDragDropState.Move;
                _downPos = _position;
                _downTouch = positionScene.x;
                return true;
            }


            // The limited pointer offset is subtracted, so dragging left raises the position and
            // brings later pages into view.
            _position = _downPos.Value - Limit(positionScene.x - _downTouch.Value);

            return true;
        }
    }
}
