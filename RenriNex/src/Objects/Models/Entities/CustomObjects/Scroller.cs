/*
 * Pages a list of visual objects horizontally, one camera width apart, and moves between them by
 * drag gestures, gamepad input and page-index calls. SetPages takes the pages. OnDown, OnMove and
 * OnEndMove turn a horizontal drag into an immediate offset and then a snap to a page, and
 * ScrollLeft, ScrollRight and SetPageIndex start the same snap directly. During Update a
 * ScrollerInterpolator moves the shown offset (_actualX), and UpdatePosition lays out every page
 * from it each time it changes. Rendering uses a sprite that Updated fills and ImmediateRender
 * reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Core.Patterns;
using RenriNex.Engine;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Graphics.RenderNodes;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Physics.Portable;
using RenriNex.Platform;
using RenriNex.Platform.Input;

namespace RenriNex.Objects.Models.Entities.CustomObjects
{
    [GenerateBooster]
    public class Scroller : ImmediateRenderItem, ICanvasUpdater, IEditableVertices, IRectangle,Gui.IScroller
    {
        #region Events

        /// <summary>
        /// Raised after a page change from ScrollLeft, ScrollRight or a swipe in OnEndMove;
        /// SetPageIndex alone does not raise it.
        /// </summary>
        [BranoniaCategory("Events")]
        [BranoniaDescription("PageChanged description")]
        [BranoniaDisplayName("PageChanged")]
        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        public Event PageChanged { get; set; }

        #endregion
        /// <summary>
        /// Milliseconds the pointer must keep one horizontal position, over more than five move
        /// events, before OnMove treats the touch as a long tap and lets it go.
        /// </summary>
        [BranoniaBrowsable(true)]
	    [BranoniaDisplayName("LongTapDelay")]
	    [BranoniaCategory("Scroller")]
	    [BranoniaDescription("LongTapDelay description")]
	    public int LongTapDelay { get; set; }

        /// <summary>
        /// Rebuilt from _controller in UpdateCollider and returned by GetCollider.
        /// </summary>
        private readonly CompoundCollider _collider = new CompoundCollider();

        /// <summary>
        /// Holds only the VisualObject entries passed to SetPages; the index in this list is the
        /// page number.
        /// </summary>
        private readonly List<VisualObject> _pages = new List<VisualObject>();

        /// <summary>
        /// Corners of the editable rectangle exposed through IRectangle; by default a 100 by 100
        /// square centred on the origin.
        /// </summary>
        private Vector _leftTop = new Vector(-50, -50);
        private Vector _rightBottom = new Vector(50, 50);
        private readonly RectangleController _controller;

        /// <summary>
        /// Rubber-band factor that OnMove applies when dragging past the first or last page,
        /// clamped there to [0.1, 1].
        /// </summary>
        private float _tension = 0.3f;
        /// <summary>
        /// _positionX is the target offset of the running snap and _actualX the offset now shown.
        /// Both carry a base of 512, so 512 puts page 0 at x 0 because UpdatePosition places page 0
        /// at _actualX - 512.
        /// </summary>
        private float _positionX = 512;
        private float _actualX = 512;

        /// <summary>
        /// _positionScene is the scene point where the current drag began, _positionStart is
        /// _position at that moment, and _position is the drag offset, which rests at -pageIndex *
        /// screenWidth.
        /// </summary>
        private Vector _positionScene;
        private Vector _positionStart;
        private Vector _position;

        private int _pageIndex;
        /// <summary>
        /// _move is set once OnMove sees a horizontally dominated drag, and OnEndMove snaps only
        /// when it is set. _moveHandled records whether the drag went more than 5 units in X and is
        /// what OnUp returns.
        /// </summary>
        private bool _move;
        private bool _moveHandled;

        /// <summary>
        /// Gets a transform refresh after each layout and each Update; may be null.
        /// </summary>
        internal Gui.ScrollerIndicator Indicator;
        /// <summary>
        /// Rebuilt by the Frequency and Time setters; its initial arguments match _frequency and
        /// _time.
        /// </summary>
        private ScrollerInterpolator _scrollerInterpolator = new ScrollerInterpolator(7, 0.5f);
        private float _frequency = 7;
        private float _time = 0.5f;

        public float ScaleOffset { get; set; }

        /// <summary>
        /// Start of the current long-tap wait; any change of the drag offset restarts it.
        /// </summary>
        private DateTime? _longTapTime;
        private bool _down;
        /// <summary>
        /// Counts move events since the last horizontal step; more than five is the bar both for a
        /// long tap and for giving up a vertical drag.
        /// </summary>
        private int _pointercounter;
        
        public Scroller()
        {
            _controller = new RectangleController(this);
            CreatePhysix();
        }

        public override void Load()
        {
            base.Load();
            // Registers for per-frame Update calls, which drive the snap animation and gamepad
            // input.
            ActualScene.AddUpdateObject(this);
            // Resets the drag state again after loading, which also puts Tension back to 0.3 and
            // the shown offset back to 512 (page 0 at x 0).
            CreatePhysix();
        }

        [BranoniaCategory("Scroller")]
        [BranoniaDescription("PageIndex description")]
        [BranoniaDisplayName("PageIndex")]
        [BranoniaBrowsable(true)]
        public int PageIndex
        {
            get { return _pageIndex; }
            // Only stores the index; pages move on the next layout or snap. SetPageIndex is the
            // call that animates.
            set { _pageIndex = value; }
        }

        [BranoniaCategory("Scroller")]
        [BranoniaDescription("Frequency description")]
        [BranoniaDisplayName("Frequency")]
        [BranoniaBrowsable(true)]
        public float Frequency
        {
            get { return _frequency; }
            // A new interpolator starts idle, so changing Frequency or Time during a snap stops it
            // where it is.
            set
            {
                _frequency = value;
                _scrollerInterpolator = new ScrollerInterpolator(_frequency, _time);
            }
        }

        [BranoniaCategory("Scroller")]
        [BranoniaDescription("Time description")]
        [BranoniaDisplayName("Time")]
        [BranoniaBrowsable(true)]
        public float Time
        {
            get { return _time; }
            set
            {
                _time = value;
                // Same rebuild as Frequency, with the same effect on a running snap.
                _scrollerInterpolator = new ScrollerInterpolator(_frequency, _time);
            }
        }

        /// <summary>
        /// Resets the drag fields and sets the offset to 512 without laying out the pages again;
        /// _pageIndex keeps its value.
        /// </summary>
        public void CreatePhysix()
        {
         
            _positionScene = new Vector();
            _positionStart = new Vector();
            _position = new Vector();

            _pageIndex = PageIndex;
            _move = false;
            _tension = 0.3f;

            _positionX = 512;
            _actualX = _positionX;
        }

        public float CameraWidth(Camera camera)
        {
            // With ScaleEffect, the layout uses the camera's OriginWidth instead of its current
            // Width.
            return ScaleEffect ? camera.OriginWidth : camera.Width;
        }

        /// <summary>
        /// Page i is placed at (_actualX - 512) + i * screenWidth, and with ScaleEffect the pages
        /// near the fractional index are then scaled and shifted. Every page gets colliding
        /// suspended if the caller asks for it or a snap is still running.
        /// </summary>
        public void UpdatePosition(bool suspendColliding)
        {
            var offset = _actualX - 512;
            var camera = ActualScene.Camera;

            var positionFloat = GetFloatPageIndex();

            var screenWidth = CameraWidth(camera);

            for (var i = 0; i < _pages.Count; i++)
            {
                var page = _pages[i];

                // Only pages within two of _pageIndex stay visible and enabled; with index 3 these
                // are pages 1 to 5.
                page.Enabled = page.Visible = i >= _pageIndex - 2 && i <= _pageIndex + 2;

                page.SuspendColliding = _scrollerInterpolator.IsExecuting || suspendColliding;
                page.PositionX = offset;

                if (ScaleEffect)
                {
                    // With ScaleEffect, Y is reset on every call because the shift below is
                    // subtracted from it; without it scaleX is 1 and that shift is zero.
                    page.PositionY = 0;
                }

                // Pages within 1.5 of the fractional index are scaled. Example with ScaleEffect at
                // index 0.0: page 1 is 1 away, gets scale 0.75 and moves left by 0.25 *
                // screenWidth * (1 + ScaleOffset), while page 0 keeps scale 1.
                if (MathF.Abs(i - positionFloat) < 1.5f)
                {
                    var scaleX = ScaleEffect ? 1f - MathF.Abs(i - positionFloat) * 0.25f : 1;

                    if (i > positionFloat)
                    {
                        page.PositionX -= screenWidth * (1f - scaleX) + screenWidth * (1f - scaleX) * ScaleOffset;
                    }
                    else if (i < positionFloat)
                    {
                        // Pages on the left move right by twice the base shift, plus the same
                        // ScaleOffset part.
                        page.PositionX += screenWidth * 2 * (1f - scaleX) + screenWidth * (1f - scaleX) * ScaleOffset;
                    }

                    // Lowers shrunken pages by half the camera height times the shrink, e.g. by
                    // 0.125 * height at scale 0.75.
                    page.PositionY -= camera.Height * 0.5f * (1f - scaleX);

                    page.ScaleX = page.ScaleY = scaleX;
                }
                else
                {
                    page.ScaleX = page.ScaleY = 1f;
                }

                if (page.Visible)
                {
                    page.RiseTransformChanged();
                }

                offset += screenWidth;
            }

            if (Indicator != null)
            {
                Indicator.RiseTransformChanged();
            }
        }

        public void ScrollLeft()
        {
            if (_pageIndex <= 0)
            {
                return;
            }
            SetPageIndex(_pageIndex - 1);
            PageChanged?.Rise(this);
        }

        public void ScrollRight()
        {
            if (_pageIndex >= _pages.Count - 1)
            {
                return;
            }
            SetPageIndex(_pageIndex + 1);
            PageChanged?.Rise(this);
        }

        /// <summary>
        /// Reads the left stick's X beyond ±0.5 or the D-pad, and does nothing when both directions
        /// or neither are held. Update calls this only while no snap runs, so a held direction
        /// steps one page per finished snap.
        /// </summary>
        public void UpdateGamepad(IGamepad gamepad)
        {
            if (!Visible)
            {
                return;
            }

            if (!Enabled)
            {
                return;
            }

            var left = gamepad.GetAxis(GamepadAxis.LeftX) < -0.5f || gamepad.IsKeyPressed(GamepadKeys.DpadLeft);
            var right = gamepad.GetAxis(GamepadAxis.LeftX) > 0.5f || gamepad.IsKeyPressed(GamepadKeys.DpadRight);

            if (left == right)
            {
                return;
            }

            if (left)
            {
                ScrollLeft();
            }

            if (right)
            {
                ScrollRight();
            }
        }

        public override void Update(float time)
        {
            base.Update(time);

            // Outside PlayMode, no animation or gamepad input is processed.
            if (!Package.PlayMode)
            {
                return;
            }

            if (_scrollerInterpolator.IsExecuting)
            {
                _scrollerInterpolator.Update(time);

                _actualX = _scrollerInterpolator.GetCurretnValue();
                // Passing IsExecuting after Update keeps page colliding suspended until the frame
                // that reaches the target, because the interpolator stops on that same call.
                UpdatePosition(_scrollerInterpolator.IsExecuting);
            }
            else
            {
                var gamepad = PlatformFacade.Gamepad;
                if (gamepad != null)
                {
                    UpdateGamepad(gamepad);
                }
            }
            if (Indicator != null)
            {
                Indicator.RiseTransformChanged();
            }
        }

        /// <summary>
        /// Clamps _pageIndex to the incoming count, keeps only VisualObject entries and lays them
        /// out from the current offset; with an empty list _pageIndex ends at -1.
        /// </summary>
        public void SetPages(List<object> pages)
        {
            if (_pageIndex < 0)
            {
                _pageIndex = 0;
            }
            if (_pageIndex >= pages.Count)
            {
                _pageIndex = pages.Count - 1;
            }

            _pages.Clear();

            var camera = ActualScene.Camera;

            var value = 0f;
            var screenWidth = CameraWidth(camera);

            foreach (var page in pages.OfType<VisualObject>())
            {
                _pages.Add(page);
                // UpdatePosition overwrites these positions at the end, placing page i at
                // (_actualX - 512) + i * screenWidth.
                page.PositionX = value;
                page.RiseTransformChanged();
                value += screenWidth;
            }

            UpdatePosition(false);
        }

        [BranoniaBrowsable(false)]
        public bool AllowDownEvent { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Tension")]
        [BranoniaCategory("Scroller")]
        [BranoniaDescription("Tension description")]
        public float Tension
        {
            get { return _tension; }
            set { _tension = value; }
        }

        /// <summary>
        /// Ends the press and returns whether the last OnMove saw more than 5 units of horizontal
        /// travel.
        /// </summary>
        public override bool OnUp(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            _down = false;
            return _moveHandled;
        }

        /// <summary>
        /// While a snap runs the press is ignored but still reported as handled. Otherwise it
        /// records the scene point and matching _position where the drag starts, and restarts the
        /// long-tap clock and move counter.
        /// </summary>
        public override bool OnDown(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            if (_scrollerInterpolator.IsExecuting)
            {
                return true;
            }

            _positionScene = positionScene;
            _positionStart = _position;

            if (_scrollerInterpolator.IsExecuting)
            {
                _scrollerInterpolator.Terminate();
            }

            _down = true;

            _longTapTime = DateTime.Now;
            _pointercounter = 0;

            return true;
        }

        [BranoniaDisplayName("ScaleEffect")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("ScaleEffect description")]
        [BranoniaCategory("Scroller")]
        public bool ScaleEffect { get; set; }

        /// <summary>
        /// A touch that holds one horizontal offset longer than LongTapDelay, over more than five
        /// move events, is released as a long tap. Horizontally dominated motion moves the pages at
        /// once. Motion that stays under 5 units in X for more than five events is given up.
        /// </summary>
        public override bool OnMove(Vector positionWindow, Vector positionScene, Vector positionObject)
        {

            if (_scrollerInterpolator.IsExecuting)
            {
                return true;
            }

            // Any change of the drag offset restarts the long-tap wait.
            if (!MathF.Equal(_position.x, _positionStart.x, 0.00000001f))
            {
                _longTapTime = DateTime.Now;
            }

            bool longTap;
            if (MathF.Equal(_position.x, _positionStart.x, 0.00000001f))
            {
                if (!_longTapTime.HasValue)
                {
                    _longTapTime = DateTime.Now;
                }
                var ms = (DateTime.Now - _longTapTime.Value).TotalMilliseconds;
                longTap = ms > LongTapDelay && _pointercounter > 5;
            }
            else
            {
                longTap = false;
            }


            if (longTap)
            {
                _pointercounter = 0;
                _move = false;
                _moveHandled = false;
                _down = false;
                return false;
            }

            // A move with no preceding press starts the drag here.
            if (!_down)
            {
                OnDown(positionWindow, positionScene, positionObject);
            }

            _pointercounter++;

            // dp is the total travel since the press, not the step since the last event.
            var dp = positionScene - _positionScene;
            if (MathF.Abs(dp.x) > MathF.Abs(dp.y))
            {
                var positionX = _position.x;
                // positionX is the offset to show, taken from _position before this event's travel
                // is added. On page 0 a positive offset is reduced by Tension: with Tension 0.3 an
                // offset of 100 shows as 30, and a Tension below 0.1 counts as 0.1.
                if (_pageIndex == 0)
                {
                    if (positionX > 0)
                    {
                        positionX *= MathF.Clamp(Tension, 0.1f, 1);
                    }
                }
                else if (_pageIndex == _pages.Count - 1)
                {
                    // On the last page, value is how far the offset is past that page's rest
                    // point, and only overshoot to the left is reduced. Example with width 1024,
                    // page 2 and Tension 0.3: _position.x of -2148 gives value -100, scaled to
                    // -30, so positionX is -2078.
                    var camera = ActualScene.Camera;
                    var screenWidth = CameraWidth(camera);
                    var value = _position.x + _pageIndex * screenWidth;
                    if (value < 0)
                    {
                        value *= MathF.Clamp(Tension, 0.1f, 1);
                        positionX = value - _pageIndex * screenWidth;
                    }
                }

                // The new drag offset is the start offset plus the travel, with z kept from the
                // start.
                _position = _positionStart + positionScene - _positionScene;
                _position.z = _positionStart.z;
                if (!MathF.Equal(_position.x, _positionStart.x, 0.00000001f))
                {
                    SetPositionX(positionX);
                }

                // Horizontal steps reset the counter, so long taps and give-ups count only
                // non-horizontal events.
                _pointercounter = 0;
                _move = true;
                _moveHandled = MathF.Abs(dp.x) > 5;
                return true;
            }

            // Motion that is mostly vertical with little X travel for more than five events drops
            // the drag and returns false.
            if (MathF.Abs(dp.x) < 5 && _pointercounter > 5)
            {
                _pointercounter = 0;
                _move = false;
                return false;
            }

            _moveHandled = MathF.Abs(dp.x) > 5;

            return true;
        }

        /// <summary>
        /// Animates from the shown offset to 512 + x. If a snap is already running, only its
        /// endpoints change and its progress continues; otherwise progress starts at 0.
        /// </summary>
        public void SetPositionX(float x, float time)
        {
            _positionX = 512 + x;
            _scrollerInterpolator.Set(_actualX, _positionX);

            if (!_scrollerInterpolator.IsExecuting)
                _scrollerInterpolator.Start();
        }

        /// <summary>
        /// Fractional page under the view, 0.5 - _actualX / screenWidth. With width 1024, _actualX
        /// of -1536 (page 2 at rest) gives 2.0, and -2048 gives 2.5.
        /// </summary>
        public float GetFloatPageIndex()
        {
            var camera = ActualScene.Camera;
            var screenWidth = CameraWidth(camera);

            return 0.5f - _actualX / screenWidth;
        }

        /// <summary>
        /// Moves the target and the shown offset at once, with page colliding suspended; OnMove
        /// uses this while dragging.
        /// </summary>
        public void SetPositionX(float x)
        {
            _actualX = _positionX = 512 + x;
            UpdatePosition(true);
        }

        /// <summary>
        /// Animates to the index's rest offset, -index * screenWidth, and resets _position there so
        /// the next drag starts from it. The index is not clamped here; ScrollLeft and ScrollRight
        /// check bounds first.
        /// </summary>
        public void SetPageIndex(int index)
        {
            _pageIndex = index;

            var camera = ActualScene.Camera;
            var screenWidth = CameraWidth(camera);
            _position = Vector.Empty;
            _position.x = _pageIndex * (-1) * screenWidth;

            SetPositionX(_position.x, 0.5f);
        }

        /// <summary>
        /// Ends a drag begun in OnMove. Travel over 10% of the screen width moves one page, to the
        /// next page for leftward travel and the previous for rightward, clamped to the list.
        /// Either way it then snaps to that page's rest offset. Example with width 1024: travel of
        /// -150 passes 102.4 and goes to the next page, while -80 snaps back.
        /// </summary>
        public override bool OnEndMove(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            if (!_move)
            {
                return false;
            }

            if (_scrollerInterpolator.IsExecuting)
            {
                // While a snap runs, the gesture is consumed but _move stays set.
                return true;
            }

            var camera = ActualScene.Camera;
            var screenWidth = CameraWidth(camera);

            var dp = positionScene - _positionScene;

            if (MathF.Abs(dp.x) > screenWidth * 0.1f)
            {
                if (dp.x < 0)
                {
                    _pageIndex++;
                    if (_pageIndex >= _pages.Count)
                    {
                        _pageIndex = _pages.Count - 1;
                    }
                    if (PageChanged != null)
                    {
                        PageChanged.Rise(this);
                    }
                }
                else
                {
                    _pageIndex--;
                    if (_pageIndex < 0)
                    {
                        _pageIndex = 0;
                    }
                    if (PageChanged != null)
                    {
                        PageChanged.Rise(this);
                    }
                }
            }

            _position = Vector.Empty;
            _position.x = _pageIndex*(-1)*screenWidth;
            SetPositionX(_position.x, 0.5f);
            _move = false;
            _down = false;
            _moveHandled = false;
            return true;
        }

        public override Bounds GetSelfBounds()
        {
            return _controller.GetBounds();
        }

        #region Physx

        protected override Collider GetCollider()
        {
            return _collider;
        }

        protected override void UpdateCollider()
        {
            // Cleared before refilling so shapes from earlier updates don't pile up.
            _collider.SubColliders.Clear();
            _controller.FillCollider(_collider);
        }

        #endregion

        #region ICanvasUpdater

        [BranoniaBrowsable(false)]
        [BranoniaPropertyIgnore]
        public Canvas Canvas { get; set; }

        public void CanvasRender()
        {
            _controller.CanvasRender(Canvas);
        }

        #endregion

        #region IEditableVertices

        public Vector[] GetVertexes()
        {
            return _controller.GetVertexes();
        }

        public void SetVertexes(Vector[] value)
        {
            _controller.SetVertexes(value);
        }

        #endregion

        #region Vertex

        /// <summary>
        /// The X and Y accessors below each edit one coordinate of these corners.
        /// </summary>
        [BranoniaBrowsable(false)]
        public Vector LeftTop
        {
            get { return _leftTop; }
            set { _leftTop = value; }
        }

        [BranoniaBrowsable(false)]
        public Vector RightBottom
        {
            get { return _rightBottom; }
            set { _rightBottom = value; }
        }

        [BranoniaBrowsable(false)]
        public VisualObject Source
        {
            get { return this; }
        }

        [BranoniaBrowsable(false)]
        public float LeftTopX
        {
            get { return _leftTop.x; }
            set { _leftTop.x = value; }
        }

        [BranoniaBrowsable(false)]
        public float LeftTopY
        {
            get { return _leftTop.y; }
            set { _leftTop.y = value; }
        }

        [BranoniaBrowsable(false)]
        public float RightBottomX
        {
            get { return _rightBottom.x; }
            set { _rightBottom.x = value; }
        }

        [BranoniaBrowsable(false)]
        public float RightBottomY
        {
            get { return _rightBottom.y; }
            set { _rightBottom.y = value; }
        }

        #endregion

        #region IScroller
        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        Gui.ScrollerIndicator Gui.IScroller.Indicator
        {
            get { return Indicator; }
            set { Indicator = value; }
        }

        public int GetPageIndex()
        {
            return _pageIndex;
        }

        public int GetPagesCount()
        {
            return _pages.Count;
        }

        #endregion

        public override IEnumerable<Event> GetEvents()
        {
            // PageChanged is added even when it is null.
            return new List<Event>(base.GetEvents()) {PageChanged};
        }

        #region ImmediateRenderItem

        /// <summary>
        /// Updated fills this sprite through Write(), while ImmediateRender, GetBounds and ZOrder
        /// use Read().
        /// </summary>
        private readonly DoubleBuffer<RenderSimpleTexturedSpriteNode> _sprite = new DoubleBuffer<RenderSimpleTexturedSpriteNode>();

        public override void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
        {
            var node = _sprite.Read();
            batchRenderer.RenderSprite(node.RenderSprite, node.RenderSprite.Texture);
        }

        public override Bounds GetBounds()
        {
            return _sprite.Read().Bounds;
        }

        [BranoniaBrowsable(false)]
        public override float ZOrder
        {
            get { return _sprite.Read().Bounds.Min.z; }
        }

        /// <summary>
        /// Fills the write-side sprite with the empty texture and the controller's rectangle under
        /// the full transform, then sets its depth to the object's absolute Z, which ZOrder
        /// reports.
        /// </summary>
        public override void Updated(UpdatedArgs e)
        {
            var node = _sprite.Write();
            node.RenderSprite.Texture = PlatformFacade.EmptyTexture;
            _controller.FillVertices(node.RenderSprite.Points, GetBounds(), GetFullTransform(true), 1);
            node.Bounds.Min.Z = node.Bounds.Max.Z = AbsolutePosition.Z;
        }

        #endregion
    }
}
