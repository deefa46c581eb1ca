/*
 * Lays out a row of page objects around the sender's position and lets the user swipe between
 * them, snapping with an eased animation. Load resolves the pages and an optional indicator by
 * name and copies the options into fields. Motion turns press, drag and release into a continuous
 * page position, a target page, and a flag that decides whether the centered page may take
 * touches. On each visible frame, Update eases toward the target and then moves, scales and
 * enables or disables the pages. A VelocityRecognizer, fed by both Motion and Update, supplies the
 * release speed that can carry the snap past the nearest page.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using RenriNex.Core;
using RenriNex.Objects;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Entities;

using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Scenes;

namespace StandartBehaviors.SystemBehaviors
{
	public class ScrollerBehavior: 
        Behavior<Rectangle,ScrollerOptions>, ILoadBehavior, IUpdateBehavior
        , IMotionBehavior, IAfterMotionBehavior, IScroller
    {
        /// <summary>
        /// Caps the fling offset, measured in pages, that is added to the position before rounding
        /// on release.
        /// </summary>
        private const float MaximalVelocityK = 0.6f;
        /// <summary>
        /// Used only by TestTap to place the side tap zones; it is independent of _center.
        /// </summary>
        private const float ScreenWidth = 1024.0f;

        /// <summary>
        /// Holds the press position, with _downPageIndex holding the page position at the press;
        /// both are null outside a gesture, and Move does nothing while they are null.
        /// </summary>
        private Vector? _motionDown;
        private float? _downPageIndex;
        private float? _velocity;

        /// <summary>
        /// _time counts from the last animation start and drives the easing; _downTime counts from
        /// the last press. Both advance only in visible Updates.
        /// </summary>
        private float _time;
        private float _downTime;

        /// <summary>
        /// Set true on each press; cleared by a drag, a long hold, or a release that will change
        /// pages.
        /// </summary>
        private bool _userInteractionsForPages;

        /// <summary>
        /// A continuous position, where 1.5 means halfway between pages 1 and 2; rounding it gives
        /// the current page.
        /// </summary>
        private float _pageIndex;
        private float _startPageIndex;
        private float _targetPageIndex;

        private Vector _center;

        /// <summary>
        /// Starts at -1, which no in-range rounded position equals, so the first visible Update
        /// raises PageChanged.
        /// </summary>
        private int _index = -1;

        private readonly List<VisualObject> _pages =
            new List<VisualObject>();

        /// <summary>
        /// The share of overscroll removed while dragging past either end; 0.75 keeps a quarter of
        /// the finger's travel.
        /// </summary>
        private float _ressistanceK = 0.75f;
        private float _velocityK = 1.0f;
        
        private float _pageAnimationTime = 0.3f;

        private readonly VelocityRecognizer _recognizer =
            new VelocityRecognizer();

        /// <summary>
        /// Horizontal travel, in scene units, beyond which a press counts as a drag rather than a
        /// tap.
        /// </summary>
        private float _interactiosnOffset = 16.0f;

        private readonly Ease _ease = new PowInNormalizedEase(-1);

        private float _pageSizeX = 512;
        
        
        private float _currentPageScale = 1;
        /// <summary>
        /// Scale for the current page and for pages one or more steps away; Load overwrites both
        /// from the options.
        /// </summary>
        private float _pagesScale = 0.8f;



        /// <summary>
        /// Pages are appended rather than replaced, and names that are not found are skipped, so
        /// page indices follow only the pages that were found.
        /// </summary>
        public void Load(LoadArgs e)
        {
            // The as cast yields null when the name is missing or refers to another type; every
            // later use checks for null.
            Indicator = Scene.FindObjectByName(Options.ScrollerIndicator) as ScrollerIndicator;

            if (Indicator != null)
            {
                Indicator.SetScrollerInterface(this);
            }

            if (Options.PagesObjectsNames != null)
            {
                foreach (var pageObjectName in Options.PagesObjectsNames)
                {
                    VisualObject pageObject = Scene.FindObjectByName(pageObjectName);
                    if (pageObject != null)
                    {
                        _pages.Add(pageObject);
                    }
                }
            }

            // Taken once, so moving the sender later does not move the pages.
            _center = Sender.AbsolutePosition;

            _pageSizeX = Options.PageSize;

            _currentPageScale = Options.CurrentPageScale;
            _pagesScale = Options.PagesScale;

            _pageAnimationTime = Options.AnimationDuration;
        }



        public void Update(UpdateArgs e)
        {   
            // Returning early also stops the animation clock, so a hidden scroller resumes where
            // it stopped.
            if (!Sender.IsVisible) return;

            _recognizer.Update(e.Time);

            // t runs from 0 to 1 over AnimationDuration and then stays at 1; with a duration of
            // 0.3, a _time of 0.15 gives 0.5 before easing.
            float t = MathF.Saturate(_time / _pageAnimationTime);

            // While a drag is in progress, both endpoints equal the dragged position, so this line
            // leaves it unchanged.
            _pageIndex = MathF.Lerp(_startPageIndex, _targetPageIndex, _ease.Interpolate(t));


            for (int i = 0; i < _pages.Count; i++)
            {
                var page = _pages[i];
                // With center x at 512, a page size of 512 and a position of 1.25, page 0 lands at
                // -128, page 1 at 384 and page 2 at 896.
                float x = _center.x + (i - _pageIndex) * _pageSizeX;
                float y = _center.y;

                page.PositionX = x;
                page.PositionY = y;

                // With scales of 1 and 0.8 at position 1.25, page 1 (k 0.25) gets 0.95, page 2 (k
                // 0.75) gets 0.85, and page 0 (k capped at 1) gets 0.8.
                float k = MathF.Saturate(MathF.Abs(i - _pageIndex));
                float scale = MathF.Lerp(_currentPageScale, _pagesScale,k);

                page.ScaleX = scale;
                page.ScaleY = scale;


                // Only the page at the rounded position can take touches, and only while the
                // gesture flag allows it.
                if (i == GetPageIndex())
                {
                    if (MathF.Abs(_pageIndex - GetPageIndex()) <
                        _interactiosnOffset)
                    {
                        page.UserInteractions = _userInteractionsForPages;
                    }
                    else
                    {
                        page.UserInteractions = false;
                    }
                }
                else
                {
                    page.UserInteractions = false;
                }

                page.ImmediateRiseTransformChanged();                
            }

            Indicator?.ImmediateRiseTransformChanged();

            // Fires on every change of the rounded position, including in the middle of a drag or
            // an animation, not only when a snap ends.
            if (_index != (int)MathF.Round(_pageIndex))
            {
                Options.PageChanged?.Rise(this.Sender);
                _index = (int)MathF.Round(_pageIndex);
            }

            

            // _time keeps growing after the animation ends, but t is capped, so the position stays
            // at the target.
            _time += e.Time;

            _downTime += e.Time;

        }

        /// <summary>
        /// Applies the same rule as Update does, but immediately, so a release takes effect before
        /// the next frame.
        /// </summary>
        public void ApplyInteractions()
        {
            for (int i = 0; i < _pages.Count; i++)
            {
                var page = _pages[i];
                
                if (i == GetPageIndex())
                {
                    if (MathF.Abs(_pageIndex - GetPageIndex()) <
                        _interactiosnOffset)
                    {
                        page.UserInteractions = _userInteractionsForPages;
                    }
                    else
                    {
                        page.UserInteractions = false;
                    }
                }
                else
                {
                    page.UserInteractions = false;
                }
            }
        }


        public void Motion(MotionArgs e)
        {
            if (!Sender.IsEnabled) return;
            if (!Sender.IsVisible) return;
            

            // The recognizer sees each event first, so its velocity includes this event.
            _recognizer.UpdateMotion(e);


            if (e.MotionInfo.Type == MotionType.Down)
            {
                // Records where the gesture started and at which position, restarts the hold
                // clock, and allows a tap for now.
                _motionDown = e.MotionInfo.PositionScene;
                _downPageIndex = _pageIndex;
                _downTime = 0.0f;
                _userInteractionsForPages = true;
            }
            else if (e.MotionInfo.Type == MotionType.Move)
            {
                if (_motionDown != null)
                {
                    // Once the pointer moves more than 16 units sideways, or is held for more than
                    // a second, the gesture can no longer become a tap on the page.
                    if (MathF.Abs(e.MotionInfo.PositionScene.x - _motionDown.Value.x) > _interactiosnOffset)
                    {
                        _userInteractionsForPages = false;
                    }

                    if (_downTime > 1.0f)
                    {
                        _userInteractionsForPages = false;
                    }


                    float dx = e.MotionInfo.PositionScene.x - _motionDown.Value.x;

                    if (_downPageIndex != null)
                    {
                        // Dragging right lowers the position: with a press at 2, dx of 256 and a
                        // page size of 512, the position becomes 1.5.
                        _pageIndex = _downPageIndex.Value - dx / _pageSizeX;

                        // Past the first page only a quarter of the overshoot remains: -0.4
                        // becomes -0.1.
                        if (_pageIndex < 0.0f)
                        {
                            float k = _pageIndex * _ressistanceK;
                            _pageIndex -= k;
                        }

                        // Applies the same damping past the last page; at exactly the last index
                        // the overshoot is zero.
                        if (_pageIndex >= _pages.Count - 1)
                        {
                            float k = (_pageIndex - (_pages.Count - 1))*_ressistanceK;
                            _pageIndex -= k;
                        }


                        // Equal endpoints make Update's interpolation return this value, so an
                        // earlier animation cannot pull the drag back.
                        _targetPageIndex = _pageIndex;
                        _startPageIndex = _pageIndex;

                    }

                }
            }
            else if (e.MotionInfo.Type == MotionType.Up)
            {
                // isTaping stays true when no press was recorded; isTapEvent is set only by a
                // short, still release that lands in a side zone.
                bool isTaping = true;
                bool isTapEvent = false;
                if (_motionDown != null)
                {
                    if (MathF.Abs(e.MotionInfo.PositionScene.x - _motionDown.Value.x) > _interactiosnOffset)
                    {
                        isTaping = false;
                    }
                    else
                    {
                        isTapEvent = TestTap(e.MotionInfo.PositionScene);
                    }
                }


                _downPageIndex = null;
                _motionDown = null;
                _velocity = _recognizer.GetVelocity().x;

                // Converts speed into the pages travelled during one animation: a speed of -1000
                // with a duration of 0.3 and a page size of 512 gives about 0.586, and -2000 would
                // be capped at 0.6.
                float k = -_velocity.Value*_velocityK*_pageAnimationTime/_pageSizeX;

                if (k > MaximalVelocityK)
                {
                    k = MaximalVelocityK;
                }

                if (k < -MaximalVelocityK)
                {
                    k = -MaximalVelocityK;
                }
                
                // Rounding after adding the fling picks the snap page: 1.2 plus 0.586 gives 1.786,
                // so page 2.
                float targetPageIndex = MathF.Round(_pageIndex + k);
                
                if (targetPageIndex < 0.0f)
                {
                    targetPageIndex = 0.0f;
                }


                // With no pages the first clamp gives 0 and this one then sets -1.
                if (targetPageIndex >= _pages.Count)
                {
                    targetPageIndex = _pages.Count - 1;
                }

                
                // Restarting the clock starts a new animation from the position at release.
                _time = 0.0f;
                
                // A side tap has already set the neighbouring page as the target in TestTap, so
                // the fling result is not used.
                if (!isTapEvent)
                {
                    _targetPageIndex = targetPageIndex;
                }
                
                _startPageIndex = _pageIndex;


                // Touches on the centered page stay allowed only when no page change is coming and
                // the gesture was a tap held for at most half a second.
                if (GetPageIndex() != (int) _targetPageIndex)
                {
                    _userInteractionsForPages = false;
                }
                else
                {
                    if (isTaping)
                    {
                        _userInteractionsForPages = _downTime <= 0.5f;
                    }
                    else
                    {
                        _userInteractionsForPages = false;
                    }
                }

                

                ApplyInteractions();
            }
        }

        /// <summary>
        /// With PageSize 512 the middle zone spans 256 to 768; a tap at x 100 while on page 2 sets
        /// the target to 1 and returns true, while the same tap on page 0 returns false.
        /// </summary>
        private bool TestTap(Vector positionScene)
        {
            
            float lx = ScreenWidth * 0.5f - Options.PageSize * 0.5f;
            float rx = ScreenWidth * 0.5f + Options.PageSize * 0.5f;

            if (positionScene.x < lx)
            {
                if (GetPageIndex() > 0)
                {
                    _targetPageIndex = GetPageIndex() - 1;
                    return true;
                }
            }
            else if (positionScene.x > rx)
            {
                if (GetPageIndex() < _pages.Count - 1)
                {
                    _targetPageIndex = GetPageIndex() + 1;
                    return true;
                }
            }

            return false;
        }


        public void AfterMotion(MotionArgs e)
        {
            
        }


        
        public int GetPageIndex()
        {
            return (int) MathF.Round(_pageIndex);
        }


        public int GetPagesCount()
        {
            return _pages.Count;
        }


        /// <summary>
        /// Replaces the pages in place and drops entries that are not VisualObjects; the position
        /// and target are kept, so they may point past the end of the new list.
        /// </summary>
        public void SetPages(List<object> array)
        {
            _pages.Clear();
            foreach (object obj in array)
            {
                VisualObject vo = obj as VisualObject;
                if (vo != null)
                {
                    _pages.Add(vo);
                }
            }
        }


        /// <summary>
        /// Starts an eased animation from the current position toward pageIndex, which is used
        /// without clamping.
        /// </summary>
        public void SetPageIndex(int pageIndex)
        {
            _startPageIndex = _pageIndex;
            _targetPageIndex = pageIndex;
            _time = 0.0f;
        }


        /// <summary>
        /// Found by name in Load; when present, Update asks it to refresh its transform on every
        /// visible frame.
        /// </summary>
        public ScrollerIndicator Indicator { get; set; }
    }
}
