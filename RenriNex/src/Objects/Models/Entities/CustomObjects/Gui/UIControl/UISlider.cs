using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Resources.Styles;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl
{
    /// <summary>
    /// Class UISlider.
    /// </summary>
    [GenerateBooster]
    public class UISlider : UIControl
    {
        /// <summary>
        /// To <see cref="BasicSceneObject.OnDown" /> check if the mouse is holding on the cusor.
        /// When true: <see cref="BasicSceneObject.OnMove" /> is only applied to the cursor
        /// </summary>
        private Vector? _movePos = null;

        /// <summary>
        /// Thos item do only drawing of almost all sprites of the object
        /// </summary>
        private readonly UIDrawer drawer = new UIDrawer() ;

        /// <summary>
        /// Gets or sets the current value.
        /// </summary>
        /// <value>The value.</value>
        public float Value
        {
            get { return _value; }
            set
            {
                // Values at or beyond the range are clamped to Min or Max. The change is raised
                // only if the stored value really moves, using a 0.0001 tolerance so float noise
                // does not fire events.
                if (value <= Min)
                {
                    var rise = Math.Abs(_value - this.Min) > 0.0001;
                    _value = Min;
                    if (rise)
                        RiseOnChanged();
                }
                else if (value >= Max)
                {
                    var rise = Math.Abs(_value - this.Max) > 0.0001;
                    _value = Max;
                    if (rise)
                        RiseOnChanged();
                }
                else
                {
                    // Snaps the value to a multiple of Step counted from zero, not from Min. For
                    // example, with Step 10 a value of 37 gives count 3 and becomes 40, because
                    // the remainder 7 is more than half a step. The result never exceeds Max.
                    var count = (int)(value/Step);
                    // Values below one step snap upward once they pass half a step: with Step 10 a
                    // value of 6 gives 10/6 < 2 and becomes 10, while 4 becomes 0.
                    if (value < Step)
                    {
                        if ((Step/value) < 2)
                            count ++;
                    }
                    else if ((value%Step) > Step*0.5f)
                        count++;
                    var newValue = Math.Min(count*Step, Max);
                    // An assignment that snaps to the current value raises no event.
                    if (Math.Abs(_value - newValue) > 0.0001)
                    {
                        _value = newValue;
                        RiseOnChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Orientation the control
        /// </summary>
        public UIControlOerientation Orientation { get; set; }

        /// <summary>
        /// Called when the value of the <see cref="Value" /> was changed.
        /// </summary>
        /// <value>The changed function.</value>
        [BranoniaUrl][BranoniaLink] [BranoniaDescription("Changed value description")]
        [BranoniaCategory("Events")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayNameAttribute("Changed")]
        public Event Changed { get; set; }

        /// <summary>
        /// Rises the on changed.
        /// </summary>
        private void RiseOnChanged()
        {
            // The script event receives the new value keyed "Value", and then the code-side
            // handler runs. Both fire only from the Value setter.
            Changed?.Rise(this, new Dictionary<string, object> {{"Value", Value}}, ScriptParametersMode.Id);

            ValueChangedHandler?.Invoke(this);
        }

        /// <summary>
        /// Gets or sets the Maximum value.
        /// </summary>
        /// <value>The value.</value>
        public float Max { get { return _max; }
            set { _max = value; } }

        /// <summary>
        /// Gets or sets the Minimum value.
        /// </summary>
        /// <value>The value.</value>
        public float Min { get {return _min;}
            set { _min = value; } }

        /// <summary>
        /// Gets or sets the Step value.
        /// </summary>
        /// <value>The value.</value>
        public float Step { get { return _step; } set { _step = value; }}

        /// <summary>
        /// Stores the <see cref="UIStyleSlider" /> description
        /// </summary>
        [BranoniaDescription("Style description")]
        [BranoniaDisplayName("Style")]
        [BranoniaLink]
        [BranoniaTypeEditor("UIStyle")]
        [BranoniaUrl]
        public UIStyleSlider Style{ get; set; }

        /// <summary>
        /// Value
        /// </summary>
        private float _value = 50;

        /// <summary>
        /// Max value
        /// </summary>
        private float _max = 100;

        /// <summary>
        /// Width of the slider bar: set by update and used to compute the value in <see cref="MoveToCursor" />
        /// </summary>
        private float _width;

        /// <summary>
        /// Step value
        /// </summary>
        private float _step = 10;

        /// <summary>
        /// Offset for cursor (half the cursors width)
        /// </summary>
        private float _offset;

        /// <summary>
        /// A bounding rectabgle for found action
        /// </summary>
        private Bounds _iconBounds = new Bounds();




        private float _min;

        /// <summary>
        /// The start and end point of the Slider bar: calculated in Updated
        /// </summary>
        private readonly Edge _ab = new Edge();

        /// <summary>
        /// Starts horizontal with value 50 in the range 0 to 100 and a step of 10.
        /// </summary>
        public UISlider()
            : base()
        {
            _value = 50;
            Orientation = UIControlOerientation.Horizontal;
        }

        /// <summary>
        /// Moves the cusor to position
        /// </summary>
        /// <param name="cursor">The cusor asolute position</param>
        private void MoveToCursor(Vector cursor)
        {
            if (!_movePos.HasValue)
                return;

            var abs = 0.0f;
            if (Orientation == UIControlOerientation.Horizontal)
            {
                // Projects the pointer onto the track axis. The grab offset recorded in OnDown is
                // subtracted so the thumb does not jump to be centred under the pointer.
                abs = cursor.X - _ab.A.X - _movePos.Value.x;
            }
            else
            {
                abs = cursor.Y - _ab.A.Y - _movePos.Value.y;
            }

            if (abs <= 0.01)
            {
                Value = Min;
            }
            else if (abs >= _width)
            {
                Value = Max;
            }
            else
            {
                // Maps the distance along the track to the range, offset by Min. For example,
                // with a track 200 long and a range of 0 to 100, a distance of 50 gives 25
                // before snapping.
                Value = Min + abs*(Max -Min)/ _width;
            }
            // Requests a refresh so the thumb is redrawn at the new value.
            RiseChanged();
        }

        /// <summary>
        /// Called when holding the mouse button down
        /// </summary>
        /// <param name="positionWindow">The position window.</param>
        /// <param name="positionScene">The position scene.</param>
        /// <param name="positionObject">The position object.</param>
        /// <returns><c>true</c> if this instance is found holding, <c>false</c> otherwise</returns>
        public override bool OnDown(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            if (_iconBounds.ContainsXY(positionScene))
            {
                // Records where inside the thumb the press landed, relative to the thumb's current
                // point on the track. Drags only begin on the thumb, yet the press is always
                // reported as handled.
                _movePos = positionScene - Vector.Lerp(_ab.A, _ab.B, (Value - Min) / (Max - Min));
                return true;
            }
            return true;
        }

        /// <summary>
        /// Determines whether this instance has input handeled, means should down up and move events not bubble
        /// </summary>
        public override bool KeepHandledInput()
        {
            // While a drag is in progress, down, move and up events stay with this slider instead
            // of bubbling.
            return _movePos.HasValue;
        }

        /// <summary>
        /// Called mouse is not hold anymore
        /// </summary>
        /// <param name="positionWindow">The position window.</param>
        /// <param name="positionScene">The position scene.</param>
        /// <param name="positionObject">The position object.</param>
        public override bool OnUp(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            // Any release ends the drag, and the event is left unhandled.
            _movePos = null;
            return false;
        }

        /// <summary>
        /// Called when the mouse is moving
        /// </summary>
        /// <param name="positionWindow">The position window.</param>
        /// <param name="positionScene">The scene position.</param>
        /// <param name="positionObject">The position object.</param>
        public override bool OnMove(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            // Moves only change the value during a drag; otherwise they are still reported as
            // handled.
            if (_movePos.HasValue)
            {
                MoveToCursor(positionScene);
                return true;
            }
            return true;
        }

        [BranoniaLink]
        [BranoniaCategory("Style")]
        [BranoniaDescription("StyleResource description")]
        [BranoniaDisplayName("StyleResource")]
        [BranoniaUrl]
        public ResourceStyleSlider StyleResource { get; set; }

        public override void LoadAssets(ContentBundle content)
        {
            StyleResource?.Load(Scene, content);
        }

        public override void UnloadAssets(ContentBundle content)
        {
            StyleResource?.Unload(content);
        }

        public override void Updated(UpdatedArgs e)
        {
            
            if (StyleResource != null)
            {
                // With a style resource, this path only recomputes the track ends, track length
                // and thumb hit area. Drawing happens in ImmediateRender.
                StyleResource.Load(Scene, e.Content);

                // Without a thumb there is nothing to hit-test, so the track data from the
                // previous update is kept.
                if (StyleResource.Thumb == null)
                {
                    return;
                }

                // The fraction of the range in 0 to 1. It divides by zero when Max equals Min.
                var value = (Value - Min)/(Max - Min);

                // The control rectangle, shrunk by FillPadding when one is set. The track runs
                // through its centre line.
                var net = new Rect2(LeftTopX, LeftTopY - Height, Width, Height);
                if (StyleResource.FillPadding != null)
                {
                    var x = LeftTopX + StyleResource.FillPadding.Left;
                    var y = LeftTopY - Height + StyleResource.FillPadding.Top;
                    var w = Width - StyleResource.FillPadding.Left - StyleResource.FillPadding.Right;
                    var h = Height - StyleResource.FillPadding.Top - StyleResource.FillPadding.Bottom;
                    net = new Rect2(x, y, w, h);
                }
                var anchor = new Vector(net.X+net.W*0.5f, net.Y+net.H*0.5f);

                var hW = (StyleResource.Thumb.Width * StyleResource.Thumb.Scale) * 0.5f;
                var hH = (StyleResource.Thumb.Height * StyleResource.Thumb.Scale) * 0.5f;

                
                var fullTransform = GetFullTransform(true);

                switch (Orientation)
                {
                    case UIControlOerientation.Horizontal:
                        anchor.x = StyleResource.ThumbOfsetX + net.X + net.W * value;
                        _ab.A = new Vector(net.X, net.Y+net.H * 0.5f) * fullTransform;
                        _ab.B = new Vector(net.X + net.W, net.Y+net.H * 0.5f)* fullTransform;
                        break;
                    case UIControlOerientation.Vertical:
                        anchor.y = StyleResource.ThumbOfsetY + net.Y + net.H * value;
                        _ab.A = new Vector(net.X + net.W * 0.5f, net.Y) * fullTransform;
                        _ab.B = new Vector(net.X + net.W * 0.5f, net.Y + net.H) * fullTransform;
                        break;
                }
                // The track length in transformed space, which MoveToCursor uses to convert drag
                // distance into a value.
                _width = (_ab.B - _ab.A).GetLengthXY();
                _iconBounds.Clear();
                // The hit area is the box around the four transformed thumb corners, so it stays
                // correct under rotation or scale.
                _iconBounds.Test(new Vector(anchor.x - hW, anchor.y - hH) * fullTransform);
                _iconBounds.Test(new Vector(anchor.x - hW, anchor.y + hH) * fullTransform);
                _iconBounds.Test(new Vector(anchor.x + hW, anchor.y + hH) * fullTransform);
                _iconBounds.Test(new Vector(anchor.x + hW, anchor.y - hH) * fullTransform);

                Bounds();

                return;
            }

            // Style-drawn path: the drawer is rebuilt every update, and ImmediateRender only
            // replays it.
            var style = Style ?? UIStyleSlider.GetDefaultStyle();
            drawer.Clear(DrawInfo, e.Content);

            var main = Bounds();
            var mainBound = style.Margin.FromBounds(main);

            drawer.DrawBackground(Scene, mainBound, style.Background);

            var clientBound = style.Padding.FromBounds(mainBound);

            var transform = GetFullTransform(true);
            float cursorWidth;
            float cursorHeight;


            if (Orientation == UIControlOerientation.Horizontal)
            {
                cursorWidth = style.CursorWidth;
                cursorHeight = style.CursorHeight / 2.0f;

                // In the Full slider type the track reaches the client edges. Otherwise it is
                // inset by half a cursor at both ends so the cursor stays inside.
                _offset = style.SliderType == SliderType.Full ? 0: cursorWidth/2.0f;
                _ab.A = clientBound.Min*transform;
                _ab.A += new Vector(_offset, 0);
                _ab.B = clientBound.Max * transform;
                _ab.B = new Vector(_ab.B.X - _offset, _ab.A.Y);
                _width = (_ab.B-_ab.A).GetLengthXY();
                // The fill length in pixels, measured from Min.
                float x = (float)  (_width*(Value - Min)/ (Max - Min));
                // разбить прямоугольник на части в соответвии со значением
                var bounds = UIDrawer.DivideBounds(clientBound, x + _offset);

                // разместить фоновый бэкграунд левый
                drawer.DrawBackground(Scene, bounds[0], style.FillerLeft);
                // разместить фоновый бэкграунд правый
                drawer.DrawBackground(Scene, bounds[1], style.FillerRight);

                // то чем управляем
                var filler = bounds[1];
                var middleY = (filler.Min.Y + filler.Max.Y)/2;
                // From here _offset means half the cursor's width and no longer the track inset.
                _offset = cursorWidth/2.0f;
                filler.Min = new Vector(filler.Min.X - _offset, middleY - cursorHeight);
                // The cursor box is centred on the split point between the two fills.
                filler.Max = new Vector(filler.Min.X + _offset*2.0f, middleY + cursorHeight);

                // разместить обьект упраления значения (курсорок)
                _iconBounds = drawer.DrawBackground(Scene, filler, style.Cursor);
            }
            else
            {
                cursorWidth = style.CursorWidth/2;
                cursorHeight = style.CursorHeight;
                // The vertical version of the inset rule above, measured along Y.
                _offset = style.SliderType == SliderType.Full ? 0: cursorHeight/ 2.0f;
                _ab.A = clientBound.Min * transform;
                _ab.A += new Vector(0, _offset);
                _ab.B = clientBound.Max * transform;
                _ab.B = new Vector(_ab.A.X, _ab.B.Y - _offset);
                _width = (_ab.B - _ab.A).GetLengthXY();

                // The fill height in pixels, measured from Min as in the horizontal case.
                float x = _width * (Value - Min) / (Max - Min);
                // разбить прямоугольник на части в соответвии со значением
                var bounds = UIDrawer.DivideBoundsV(clientBound, x + _offset);

                // разместить фоновый бэкграунд левый
                drawer.DrawBackground(Scene, bounds[0], style.FillerLeft);
                // разместить фоновый бэкграунд правый
                drawer.DrawBackground(Scene, bounds[1], style.FillerRight);

                // то чем управляем
                var filler = bounds[1];
                var middleY = (filler.Min.X + filler.Max.X) / 2;
                _offset = cursorHeight / 2.0f;
                filler.Min = new Vector(middleY - cursorWidth, filler.Min.Y - _offset);
                // The cursor box is centred on the split point, using half the cursor height above
                // and below it.
                filler.Max = new Vector(middleY + cursorWidth, filler.Min.Y + _offset * 2.0f);

                // разместить обьект упраления значения (курсорок)
                _iconBounds = drawer.DrawBackground(Scene, filler, style.Cursor);
            }
        }

        public override void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
        {
            if (StyleResource != null)
            {
                var transform = GetFullTransform(true);
                var color = GetFullColor();

                var net = new Rect2(LeftTopX, LeftTopY - Height, Width, Height);
                // Draws in this order: the empty background over the whole control, then the fill
                // clipped to the value fraction, then the thumb on top. Each call reuses the
                // shared Default render args, so every Create must come before its Render.
                ResourceStyleBackgroundRenderArgs.Default.Create(batchRenderer.RenderArgs, transform,
                    color*StyleResource.EmptyColor, net);
                StyleResource.BackgroundEmpty?.Render(ResourceStyleBackgroundRenderArgs.Default);

                // A missing Thumb gives a zero size, matching the null-safe Render call below.
                var value = (Value - Min)/(Max - Min);
                var hW = StyleResource.Thumb != null ? (StyleResource.Thumb.Width * StyleResource.Thumb.Scale) * 0.5f : 0;
                var hH = StyleResource.Thumb != null ? (StyleResource.Thumb.Height * StyleResource.Thumb.Scale) * 0.5f : 0;

                var anchor = new Vector( net.X+net.W*0.5f, net.Y+net.H*0.5f);
                switch (Orientation)
                {
                    case UIControlOerientation.Horizontal:
                        if (StyleResource.FillPadding == null)
                        {
                            net = new Rect2(LeftTopX, LeftTopY - Height, Width * value, Height);
                        }
                        else
                        {
                            var x = LeftTopX + StyleResource.FillPadding.Left;
                            var y = LeftTopY - Height + StyleResource.FillPadding.Top;
                            var w = Width - StyleResource.FillPadding.Left - StyleResource.FillPadding.Right;
                            var h = Height - StyleResource.FillPadding.Top - StyleResource.FillPadding.Bottom;
                            net = new Rect2(x, y, w * value, h);
                        }
                        // The thumb is centred at the far end of the fill, shifted by the style
                        // offsets.
                        anchor.x = net.X + net.W;
                        break;
                    case UIControlOerientation.Vertical:
                        if (StyleResource.FillPadding == null)
                        {
                            net = new Rect2(LeftTopX, LeftTopY - Height, Width, Height * value);
                        }
                        else
                        {
                            var x = LeftTopX + StyleResource.FillPadding.Left;
                            var y = LeftTopY - Height + StyleResource.FillPadding.Top;
                            var w = Width - StyleResource.FillPadding.Left - StyleResource.FillPadding.Right;
                            var h = Height - StyleResource.FillPadding.Top - StyleResource.FillPadding.Bottom;
                            net = new Rect2(x, y, w, h * value);
                        }
                        anchor.y = net.Y + net.H;
                        break;
                }

                ResourceStyleBackgroundRenderArgs.Default.Create(batchRenderer.RenderArgs, transform,
                    color * StyleResource.FillColor, net);
                StyleResource.BackgroundFill?.Render(ResourceStyleBackgroundRenderArgs.Default);

                ResourceStyleBackgroundRenderArgs.Default.Create(batchRenderer.RenderArgs, transform,
                   color, new Rect2(anchor.x + StyleResource.ThumbOfsetX - hW, anchor.y + StyleResource.ThumbOfsetY - hH, hW*2.0f, hH*2.0f));
                StyleResource.Thumb?.Render(ResourceStyleBackgroundRenderArgs.Default);

                
                return;
            }
            // рендер штуки
            drawer.ImmediateRender(camera, batchRenderer);
        }

        /// <summary>
        /// Gets the resources from this instance
        /// </summary>
        /// <returns>All resources used in this instance</returns>
        public override IEnumerable<Resource> GetResources()
        {
            // Adds the style resource's resources to those of the base class so they are gathered
            // with the control.
            var ret = new List<Resource>(base.GetResources());
            if (StyleResource != null)
            {
                ret.AddRange(StyleResource.GetResources());
            }
            return ret;
        }

        /// <summary>
        /// The start and end point of the Slider bar: calculated in Updated
        /// </summary>
        private class Edge
        {
            public Vector A, B;
        }

        public Action<UISlider> ValueChangedHandler;
    }
}
