/*
 * Progress bar control with two drawing paths. When StyleResource is set, ImmediateRender draws an
 * empty background and a fill rectangle straight from it. Otherwise Updated rebuilds a UIDrawer
 * from a UIStyleProgressBar on each call: a margin-bounded background, then a filler sized by
 * where Value falls between Min and Max, then an optional cursor at the fill's end.
 * ImmediateRender then replays those commands. Value, Min and Max are stored as given, without
 * clamping, so a Value outside the range gives a fill wider than its area or below zero.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Resources.Styles;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl
{
    [GenerateBooster]
    public class UIProgressBar : UIControl
    {
        /// <summary>
        /// Holds the draw commands built in Updated; they are replayed only when StyleResource is
        /// null.
        /// </summary>
        UIDrawer drawer = new UIDrawer();
        private float _value = 50f;
        private float _min = 0;
        private float _max = 100f;

        public UIControlOerientation Orientation { get; set; }

        #region Style.

        [BranoniaDisplayName("Style")]
        [BranoniaTypeEditor("UIStyle")]
        [BranoniaUrl]
        [BranoniaLink]
        [BranoniaDescription("Style description")]
        public UIStyleProgressBar Style { get; set; }

        [BranoniaLink]
        [BranoniaUrl]
        [BranoniaDescription("StyleResource description")]
        [BranoniaDisplayName("StyleResource")]
        [BranoniaCategory("Style")]
        public ResourceStyleProgress StyleResource { get; set; }

        public override IEnumerable<Resource> GetResources()
        {
            // Copies the base resources into a new list so that the style resource's resources can
            // be appended to it.
            var list=new List<Resource>(base.GetResources());
            if(StyleResource!=null)
                list.AddRange(StyleResource.GetResources());
            return list;
        }

        #endregion


        public float Value
        {
            get { return _value; }
            set
            {
                _value = value;
            }
        }

        public float Min
        {
            get { return _min; }
            set
            {
                _min = value;
            }
        }

        public float Max
        {
            get { return _max; }
            set
            {
                _max = value;   
            }
        }

        /// <summary>
        /// Unlike the plain Max and Value setters, SetMax and SetValue also call
        /// ImmediateRiseTransformChanged after storing the value.
        /// </summary>
        public void SetMax(float maxProgress)
        {
            Max = maxProgress;
            ImmediateRiseTransformChanged();
        }
        public void SetValue( float progress)
        {
            Value = progress;
            ImmediateRiseTransformChanged();
        }

      
        public override void Updated(UpdatedArgs e)
        {
            StyleResource?.Load(Scene,e.Content);
            // An unset Style falls back to the default style, so the layout below always has a
            // style object to read.
            var style = Style ?? UIStyleProgressBar.GetDefaultStyle();
            // The drawer is reset before this update's commands are added.
            drawer.Clear(DrawInfo,e.Content);
            var bounds = Bounds();

           
            // Margin narrows the control bounds for the background; padding then narrows that
            // result again for the filler.
            var outerBounds = style.Margin.FromBounds(bounds);
            drawer.DrawBackground(Scene,outerBounds,style.Background);

            var innerBounds = style.Padding.FromBounds(outerBounds);

            GetFullTransform(true);

            // Fill width scales Value minus Min by the range. For example, width
            // 200 with range 0 to 100 and value 25 gives 50. A range where Max equals Min divides
            // by zero.
            var width = innerBounds.GetWidth() * (Value - Min) / (Max - Min);


            // vs[0] is the part the filler uses in the Filling and Tiling modes, and the left edge
            // of vs[1] is where the cursor goes.
            var vs = UIDrawer.DivideBounds(innerBounds, width);

            // Clipping gets the whole inner area plus the width, Filling draws the filler into
            // vs[0], and Tiling repeats it there; any other mode draws no filler.
            switch (style.Mode)
            {
                case ProgressBarMode.Clipping:
                    drawer.DrawClippingBackground(Scene, innerBounds, style.Filler, width);
                    break;
                case ProgressBarMode.Filling:
                    drawer.DrawBackground(Scene,vs[0], style.Filler);
                    break;
                case ProgressBarMode.Tiling:
                    drawer.DrawTilingBackground(Scene,vs[0], style.Filler);
                    break;
            }
                
            if (style.DrawCursor && style.Cursor != null)
            {
                // These are half sizes because the cursor is centred on a point: a width of 10 and
                // a height of 20 give 5 and 10.
                var sizeX = style.CursorWidth / 2.0f;
                var sizeY = style.CursorHeight / 2.0f;

                var rects = vs[1];
                var centerypos = (rects.Min.Y + rects.Max.Y) / 2;
                // Min.X is reassigned first, so Max.X is the new Min.X plus the full width. For
                // example, with vs[1] starting at 80 and a cursor width of 10, the cursor spans 75
                // to 85, centred vertically on vs[1].
                rects.Min = new Vector(rects.Min.X - sizeX, centerypos - sizeY);
                rects.Max = new Vector(rects.Min.X + sizeX * 2, centerypos + sizeY);
                drawer.DrawBackground(Scene,rects, style.Cursor);
            }
        }
        public override void LoadAssets(ContentBundle content)
        {
            StyleResource?.Load(Scene, content);
        }

        public override void UnloadAssets(ContentBundle content)
        {
            StyleResource?.Unload(content);
        }

        public override void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
        {
            // Only one path runs per frame: the resource draws everything directly, or the drawer
            // replays what Updated built.
            if (StyleResource != null)
            {

                var trans = GetFullTransform(true);
                var color = GetFullColor();

                //Background.
                var rect = new Rect2(LeftTopX, LeftTopY - Height, Width, Height);

                // The empty background covers the whole control rect, tinted by the control color
                // times EmptyColor. A null BackgroundEmpty or BackgroundFill is skipped.
                ResourceStyleBackgroundRenderArgs.Default.Create(batchRenderer.RenderArgs, trans, color*StyleResource.EmptyColor, rect);
                StyleResource.BackgroundEmpty?.Render(ResourceStyleBackgroundRenderArgs.Default);

                //Fill.
                if (StyleResource.FillPadding == null)
                {
                    // This path scales Value within Min and Max: with range 0 to 100, 50 fills
                    // half the width.
                    rect = new Rect2(LeftTopX, LeftTopY - Height, Width * ((Value - Min) / (Max - Min)), Height);
                }
                else
                {

                    // Left is added to LeftTopX, and Top to the bottom Y. Example: LeftTopX 10
                    // with Left 2 gives 12; LeftTopY 100, Height 30 and Top 3 give 73; width 200
                    // with Left and Right 2 gives 196, so a value of 50 in 0 to 100 fills 98.
                    float fillLeftTopX = LeftTopX + StyleResource.FillPadding.Left;
                    float fillLeftTopY = LeftTopY - Height + StyleResource.FillPadding.Top;
                    float fillWidth = Width - StyleResource.FillPadding.Left - StyleResource.FillPadding.Right;
                    // Padding shrinks the fill area from all four sides before the fill fraction is
                    // applied to the width.
                    float fillHeight = Height - StyleResource.FillPadding.Top - StyleResource.FillPadding.Bottom;

                    rect = new Rect2(fillLeftTopX, fillLeftTopY, fillWidth * ((Value - Min) / (Max - Min)), fillHeight);
                }

                // The shared args object is rebuilt with FillColor, which replaces the background
                // values set above before the fill is drawn.
                ResourceStyleBackgroundRenderArgs.Default.Create(batchRenderer.RenderArgs, trans, color*StyleResource.FillColor, rect);
                StyleResource.BackgroundFill?.Render(ResourceStyleBackgroundRenderArgs.Default);
            }
            else
                drawer.ImmediateRender(camera, batchRenderer);
        }
    }
}
