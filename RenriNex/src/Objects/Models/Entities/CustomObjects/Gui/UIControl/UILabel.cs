/*
 * A GUI text label with two rendering paths, chosen by whether StyleResource is set. With a style
 * resource, Updated loads it and, when multi-line settings exist, lays the text out into
 * paragraphs; ImmediateRender then draws the background and text straight to the batch renderer,
 * or uses single-line FontRenderer when no paragraphs were built. Without one, Updated optionally
 * resizes the control to fit its text, then records background and text into a UIDrawer, which
 * ImmediateRender replays. A shared TextModifyParams carries per-symbol colors into the legacy
 * drawing and lets OnDown and OnUp map a pointer position to a symbol index.
 */
using System;
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Resources.Styles;
using RenriNex.Script.NativeExecutor;
using RenriNex.Utilities;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl
{
    [GenerateBooster]
    public class UILabel : UIControl, IImmediateRenderItem, ITextContainer, ITextContatiner, IShiftOverride, IFontOverride, ITextComponentContatiner, ITextScaleContainer, ITextColorContainer
    {


        /// <summary>
        /// Legacy style used only on the UIDrawer path. When it is null, ApplyAutoResize and
        /// Updated use UIStyleLabel.GetDefaultStyle() instead.
        /// </summary>
        [BranoniaCategory("Label")]
        [BranoniaUrl]
        [BranoniaTypeEditor("UIStyle")]
        [BranoniaDisplayName("Style")]
        [BranoniaDescription("Style description")]
        [BranoniaLink]
        public UIStyleLabel Style { get; set; }

        /// <summary>
        /// Reading prefers an attached TextComponent over the local string. Writing changes only
        /// the local string, so while a component is attached the getter keeps returning the
        /// component's text; SetText detaches it first.
        /// </summary>
        [BranoniaCategory("Label")]
        [BranoniaDescription("Text description")]
        [BranoniaDisplayName("Text")]
        [BranoniaTypeEditor("Html")]
        public string Text
        {
            get
            {
                if (TextComponent != null)
                {
                    // A component with no text reads as an empty string rather than falling back
                    // to the local string.
                    if (TextComponent.Text == null)
                    {
                        return string.Empty;
                    }

                    // The localized value is picked for the locale in
                    // Settings.Default.LastSelectedLocale, so the same label shows different text
                    // per locale.
                    return TextComponent.Text.GetValue(Settings.Default.LastSelectedLocale);
                }

                return this._text ?? string.Empty;
            }
            set
            {
                // Null is stored as an empty string, so the setter leaves no null behind.
                this._text = value ?? string.Empty;
                AutoResize();
            }
        }

        [BranoniaTypeConverter("Component")]
        [BranoniaDescription("TextComponent description")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Label")]
        [BranoniaDisplayName("TextComponent")]
        public TextComponent TextComponent
        {
            get { return _textComponent; }
            set
            {
                _textComponent = value;
                AutoResize();
            }
        }

        /// <summary>
        /// Initial text shown until something is assigned. GetTextModify sizes the modifier from
        /// this field, not from the TextComponent text.
        /// </summary>
        private string _text = "Label";
        /// <summary>
        /// Recorder for the legacy path: Updated clears it and draws background and text into it,
        /// and ImmediateRender replays it when there is no StyleResource.
        /// </summary>
        private UIDrawer drawer = new UIDrawer();
        private TextComponent _textComponent;
        
        private float _spacing;

        /// <summary>
        /// Spacing
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Font")]
        [BranoniaDisplayName("Spacing")]
        [BranoniaDescription("Spacing description")]
        public float Spacing
        {
            get { return _spacing; }
            // Zero or negative input becomes 1. For example, 0 or -3 store 1, while 0.5 is kept.
            set { _spacing = value > 0 ? value : 1f; }
        }

        private float _interval;

        /// <summary>
        /// Интервал между строками
        /// </summary>
        [BranoniaDescription("Interval description")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Font")]
        [BranoniaDisplayName("Interval")]
        public float Interval
        {
            get { return _interval; }
            // Same clamp as Spacing. ApplyAutoResize adds this value to each line's height before
            // scaling.
            set { _interval = value > 0 ? value : 1f; }
        }

        private float _scale;

        /// <summary>
        /// Масштаб текста
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Font")]
        [BranoniaDisplayName("Scale")]
        [BranoniaDescription("Scale description")]
        public float Scale
        {
            get { return _scale; }
            // Same clamp. ApplyAutoResize multiplies the per-line height by this value, so 0 would
            // have collapsed every line; it becomes 1 instead.
            set { _scale = value > 0 ? value : 1f; }
        }

        /// <summary>
        /// ImmediateRender multiplies this by StyleResource.TextColor, so white leaves the style
        /// color unchanged.
        /// </summary>
        [BranoniaDefaultValue("RenriNex.Mathematics.Color.White")]
        [BranoniaTypeEditor("ColorWithAlpha")]
        public Color TextColor { get; set; } = Color.White;

        private UIStyleShift _padding;

        /// <summary>
        /// Внутренняя граница. В пикселах.
        /// </summary>
        [BranoniaCategory("Bounds")]
        [BranoniaDisplayName("Padding")]
        [BranoniaDescription("Padding description")]
        [BranoniaTypeConverter("Expandable")]
        [BranoniaBrowsable(true)]
        public UIStyleShift Padding
        {
            get { return _padding; }
            // Null is replaced with a fresh shift so code can read Padding.Left and the other
            // sides without null checks.
            set { _padding = value == null ? new UIStyleShift() : value; }
        }

        private UIStyleShift _margin;

        /// <summary>
        /// Внешняя граница. В пикселах.
        /// </summary>
        [BranoniaTypeConverter("Expandable")]
        [BranoniaDisplayName("Margin")]
        [BranoniaCategory("Bounds")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("Margin description")]
        public UIStyleShift Margin
        {
            get { return _margin; }
            // Same null replacement as Padding, for the same reason.
            set { _margin = value == null ? new UIStyleShift() : value; }
        }

        /// <summary>
        /// Выравнивание текста по горизонтали
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Bounds")]
        [BranoniaDisplayName("HorizontalAlign")]
        [BranoniaDescription("HorizontalAlign description")]
        public UIStyleHorizontalAlingNoneble HorizontalAlign { get; set; }

        /// <summary>
        /// Выравнивание текста по вертикали
        /// </summary>
        [BranoniaDisplayName("VerticalAlign")]
        [BranoniaDescription("VerticalAlign description")]
        [BranoniaCategory("Bounds")]
        [BranoniaBrowsable(true)]
        public UIStyleVerticalAlingNoneble VerticalAlign { get; set; }

        /// <summary>
        /// When set, this selects the resource-style rendering path in Updated and ImmediateRender,
        /// and the legacy Style is ignored.
        /// </summary>
        [BranoniaUrl]
        [BranoniaLink]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("ResourceStyle")]
        [BranoniaCategory("Style")]
        [BranoniaDescription("ResourceStyle description")]
        public ResourceStyleLabel StyleResource { get; set; }

        private bool _autoSize;

        /// <summary>
        /// Автоматически изменять размер.
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Bounds")]
        [BranoniaDisplayName("AutoSize")]
        [BranoniaDescription("AutoSize description")]
        public bool AutoSize
        {
            // Read by ApplyAutoResize on the legacy path, and by ImmediateRender to shrink the
            // single-line background to the text width.
            get { return _autoSize; }
            set
            {
                _autoSize = value;
                AutoResize();
            }
        }

        private float _maxWidth;

        /// <summary>
        /// Upper limit for the auto-sized width, including all horizontal margins and paddings. The
        /// constructor sets it to 400.
        /// </summary>
        [BranoniaDescription("MaxWidth description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("MaxWidth")]
        [BranoniaCategory("Bounds")]
        public float MaxWidth
        {
            get { return _maxWidth; }
            set
            {
                _maxWidth = value;
                AutoResize();
            }
        }

        private float _minWidth;

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("MinWidth")]
        [BranoniaDescription("MinWidth description")]
        [BranoniaCategory("Bounds")]
        public float MinWidth
        {
            get { return _minWidth; }
            set
            {
                _minWidth = value;
                AutoResize();
            }
        }

        private float _minHeight;

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Bounds")]
        [BranoniaDisplayName("MinHeight")]
        [BranoniaDescription("MinHeight description")]
        public float MinHeight
        {
            get { return _minHeight; }
            set
            {
                _minHeight = value;
                AutoResize();
            }
        }

        /// <summary>
        /// Per-symbol modifications (colors keyed by symbol index). It is passed to the legacy
        /// drawer and queried by OnDown and OnUp for the symbol under the pointer.
        /// </summary>
        private TextModifyParams _textModifier = new TextModifyParams();

        /// <summary>
        /// Scale, Spacing and Interval go through their clamping setters, so each starts at 1. The
        /// legacy Style and StyleResource are left null.
        /// </summary>
        public UILabel()
        {
            this.VerticalAlign = UIStyleVerticalAlingNoneble.None;
            this.HorizontalAlign = UIStyleHorizontalAlingNoneble.None;
            this.Padding = new UIStyleShift();
            this.Margin = new UIStyleShift();
            this.Scale = 1;
            this.Spacing = 1;
            this.Interval = 1;
            this.MaxWidth = 400;
        }

        private void AutoResize()
        {

        }

        /// <summary>
        /// Resizes the control to its text on the legacy path. It lays the text out at the widest
        /// allowed width, clamps the measured width, counts lines at that width to get the height,
        /// then shifts Position so the edge chosen by the alignment stays where it was.
        /// </summary>
        private void ApplyAutoResize()
        {
            if (!AutoSize)
            {
                return;
            }


            UIStyleLabel style = this.Style == null ? UIStyleLabel.GetDefaultStyle() : this.Style;

            // An alignment of None means the style's alignment is used. Otherwise the control's
            // own value is cast to the plain enum, which relies on both enums sharing numeric
            // values.
            UIStyleHorizontalAling hAlign = this.HorizontalAlign == UIStyleHorizontalAlingNoneble.None ? style.HorizontalAlign : (UIStyleHorizontalAling)HorizontalAlign;
            UIStyleVerticalAling vAlign = this.VerticalAlign == UIStyleVerticalAlingNoneble.None ? style.VerticalAlign : (UIStyleVerticalAling)VerticalAlign;

            Bounds bounds = GetBounds();
            // Total horizontal inset. For example, control margin 2+2, control padding 3+3, style
            // margin 0+0 and style padding 5+5 give 20.
            var margin = Margin.Left + Margin.Right +   //Margin for control object.                                
                         Padding.Left + Padding.Right +//Padding for control object.

                         style.Margin.Left + style.Margin.Right + //Margin for style.
                         style.Padding.Left + style.Padding.Right;//Padding for style.

            var maxWidth = MaxWidth - margin;

            // Narrowing the bounds to MaxWidth minus the insets makes the drawer wrap at that
            // width. With MaxWidth 400 and the 20 above, the text is laid out in 380.
            bounds.Max = new Vector(bounds.Min.X + maxWidth, bounds.Max.Y, bounds.Max.Z);
            // Measured text width plus the insets. Text measuring 150 gives 170.
            var width = drawer.GetTextFontString(bounds, style.Font, Text, hAlign, GetTextModify(), this).Bounds.GetWidth() + margin;

            if (width > MaxWidth)
                width = MaxWidth;

            // MinWidth is checked after MaxWidth, so it wins when MinWidth is larger than
            // MaxWidth.
            if (width < MinWidth)
                width = MinWidth;


            // The text is laid out again at the final width, so the line count below matches the
            // width actually used.
            bounds.Max = new Vector(bounds.Min.X + width - margin, bounds.Max.Y, bounds.Max.Z);
            // Per-line height. For example, a font height of 20, style interval 2, Interval 1 and
            // Scale 1, plus style font scale 1, give (20+2+1)*1+1 = 24.
            var scale = (drawer.GetFontHeight(style.Font.Font) +
                 style.Font.Interval +
                 Interval) * this.Scale + style.Font.Scale; 

            // Lines times line height plus the vertical insets. With 3 lines at 24 and insets of
            // 10, this is 82.
            var height = drawer.GetTextLinesCount(bounds, style.Font, Text, hAlign, GetTextModify(), this) * scale +
                         Margin.Top + Margin.Bottom + //Margin for control object.                                
                         Padding.Top + Padding.Bottom + //Padding for control object.

                         style.Margin.Top + style.Margin.Bottom + //Margin for style.
                         style.Padding.Top + style.Padding.Bottom;//Padding for style.

            // Only a lower bound applies to the height; there is no maximum height.
            if (height < MinHeight)
                height = MinHeight;

            // The corners are captured before Width and Height change. The switch below compares
            // them with the corners after resizing and moves Position by the difference.
            var lt = new Vector(LeftTopX, LeftTopY);
            var rb = new Vector(RightBottomX, RightBottomY);

            Width = width;
            Height = height;

            //Change position
            switch (vAlign)
            {
                // Top with Left keeps the top-left corner fixed, Top with Center keeps only the
                // top edge, and Top with Right keeps the top-right corner.
                case UIStyleVerticalAling.Top:
                    switch (hAlign)
                    {
                        case UIStyleHorizontalAling.Left:
                            PositionX += lt.X - LeftTopX;
                            PositionY += lt.Y - LeftTopY;
                            break;
                        case UIStyleHorizontalAling.Center:
                            PositionY += lt.Y - LeftTopY;
                            break;
                        case UIStyleHorizontalAling.Right:
                            PositionX += rb.X - RightBottomX;
                            PositionY += lt.Y - LeftTopY;
                            break;

                    }
                    break;
                // With vertical Center, only the horizontal anchor is restored, so Center with
                // Center moves nothing.
                case UIStyleVerticalAling.Center:
                    switch (hAlign)
                    {
                        case UIStyleHorizontalAling.Left:
                            PositionX += lt.X - LeftTopX;
                            break;
                        case UIStyleHorizontalAling.Right:
                            PositionX += rb.X - RightBottomX;
                            break;

                    }
                    break;
                case UIStyleVerticalAling.Bottom:
                    switch (hAlign)
                    {
                        case UIStyleHorizontalAling.Left:
                            PositionX -= rb.X - RightBottomX;
                            PositionY -= lt.Y - LeftTopY;
                            break;
                        case UIStyleHorizontalAling.Center:
                            PositionY += rb.Y - RightBottomY;
                            break;
                        case UIStyleHorizontalAling.Right:
                            PositionX += rb.X - RightBottomX;
                            PositionY += rb.Y - RightBottomY;
                            break;

                    }
                    break;
            }
      
        }



        /// <summary>
        /// Resizes the shared modifier to the length of the local string and returns it. It is
        /// recreated if missing, so callers get the same instance that holds the symbol colors.
        /// </summary>
        private TextModifyParams GetTextModify()
        {
            if (_text != null)
            {
                if (_textModifier == null)
                {
                    _textModifier = new TextModifyParams();
                }
                _textModifier.Reallocate(_text.Length);
                return _textModifier;
            }

            return null;
        }

        public override void LoadAssets(ContentBundle content)
        {
            // The style resource loads its assets against this control's scene. A label without
            // one has nothing extra to load.
            StyleResource?.Load(this.Scene, content);
        }

        public override void UnloadAssets(ContentBundle content)
        {
            StyleResource?.Unload(content);
        }
        #region new controls
        /// <summary>
        /// Text area for the resource-style path. The control rectangle is shrunk by Padding, then
        /// Margin, then the style resource's padding. It expects StyleResource to be set.
        /// </summary>
        private Rect2 GetBoundsText()
        {

            var bounds = new Rect2(LeftTopX, LeftTopY, Width, Height);

            if (Padding != null)
            {
                bounds = Padding.Apply(bounds);
            }

            if (Margin != null)
            {
                bounds = Margin.Apply(bounds);
            }

            if (StyleResource.Padding != null)
            {
                bounds = StyleResource.Padding.Apply(bounds);
            }

            return bounds;
        }
        /// <summary>
        /// The control's alignment overrides StyleResource.TextHAlingn unless it is None. This
        /// expects StyleResource to be set.
        /// </summary>
        private UIStyleHorizontalAling GetHAlign()
        {
            UIStyleHorizontalAling hAlign = StyleResource.TextHAlingn;

            if (HorizontalAlign != UIStyleHorizontalAlingNoneble.None)
            {
                hAlign = (UIStyleHorizontalAling)HorizontalAlign;
            }

            return hAlign;
        }
        /// <summary>
        /// Vertical counterpart of GetHAlign, with the same None rule and the same StyleResource
        /// requirement.
        /// </summary>
        private UIStyleVerticalAling GetVAlign()
        {
            UIStyleVerticalAling vAlign = StyleResource.TextVAlingn;

            if (VerticalAlign != UIStyleVerticalAlingNoneble.None)
            {
                vAlign = (UIStyleVerticalAling)VerticalAlign;
            }

            return vAlign;

        }
        /// <summary>
        /// Layout cache written by BuildParagraphs and read by ImmediateRender. Null paragraphs
        /// select the single-line rendering branch.
        /// </summary>
        private FontLayout _layout;
        private TextImages _images;
        private TextParagraph[] _paragraphs;

        /// <summary>
        /// Builds the multi-line layout for the resource-style path, using wrap width, alignment
        /// and spacing from the control or the style resource.
        /// </summary>
        public void BuildParagraphs()
        {
            var hAlign = GetHAlign();
            var vAlign = GetVAlign();
            var bounds = GetBoundsText();
            // The control's own multi-line settings take precedence over the style resource's.
            var multyLine = this.MultyLineSettings ?? StyleResource.MultyLineSettings;

            // Without multi-line settings, paragraphs and images are cleared so ImmediateRender
            // uses the single-line FontRenderer branch.
            if (multyLine == null)
            {
                _images = null;
                _paragraphs = null;
                return;
            }

            // LineWidth is the width of the text area after all insets, which sets where lines
            // wrap.
            _layout = new FontLayout()
            {
                TextScale = this.TextScale,
                LineHeightScale = multyLine.LineHeightScale,
                Justify = multyLine.Justify,
                LineWidth = bounds.W,
                AdvanceScale = multyLine.AdvanceScale,
                Paragraph = multyLine.Paragraph,
                AlingnH = hAlign,
                AlingnV = vAlign,
                ParagraphAdvance = multyLine.ParagraphAdvance  
            };


            // Images are collected from the control's components so the layout can place them
            // among the text.
            _images = new TextImages(Components);

            // If layout throws, the exception is logged and _paragraphs keeps whatever it held
            // before, so rendering goes on with the previous layout.
            try
            {
                _paragraphs = FontMultylineRenderer.BuildTextLayout(Text ?? string.Empty, StyleResource?.Font, _layout, _images);
            }
            catch (Exception e)
            {
                Log.Instance.Exception(e, null);
            }


        }
        #endregion

        /// <summary>
        /// With a StyleResource, this reloads the resource and rebuilds paragraphs, then returns;
        /// drawing happens later in ImmediateRender. Otherwise it redraws the legacy drawer from
        /// scratch.
        /// </summary>
        public override void Updated(UpdatedArgs e)
        {
            if (StyleResource != null)
            {

                this.StyleResource?.Load(this.Scene, e.Content);
                Bounds();
                BuildParagraphs();
                return;
            }

            // The resize must run before Bounds() is read below, so the background and text use
            // the new size.
            this.ApplyAutoResize();

            UIStyleLabel style = this.Style == null ? UIStyleLabel.GetDefaultStyle() : this.Style;
            // Clearing first keeps commands from the previous update from piling up in the drawer.
            drawer.Clear(DrawInfo, e.Content);

            Bounds contentBounds = Bounds();

            // The margin box is built from the style's margin combined with the control's margin,
            // and the background fills that box.
            Bounds margin = style.Margin.FromBounds(contentBounds, Margin);
            drawer.DrawBackground( Scene, margin, style.Background );

            // The padding box is nested inside the margin box and holds the text.
            Bounds padding = style.Padding.FromBounds(margin, Padding);


            UIStyleHorizontalAling hAlign = this.HorizontalAlign == UIStyleHorizontalAlingNoneble.None ? style.HorizontalAlign : (UIStyleHorizontalAling)HorizontalAlign;
            UIStyleVerticalAling vAlign = this.VerticalAlign == UIStyleVerticalAlingNoneble.None ? style.VerticalAlign : (UIStyleVerticalAling)VerticalAlign;



            // The text box is narrowed to the measured text width and placed according to the
            // horizontal alignment.
            padding = UIStyleShift.FromBounds(padding, drawer.GetTextWidth(padding, style.Font, Text, (IFontOverride)this), hAlign);

            drawer.DrawText(Scene, padding, style.Font, Text, vAlign, hAlign, GetTextModify(), this);
            
        }

        public void SetColot(Color value)
        {
            Color = value;
        }

        #region newFont

        [BranoniaTypeConverter("ClassCreater")]
        public MultyLineSettings MultyLineSettings { get; set; }

        [BranoniaDefaultValue("1.0f")]
        public float TextScale { get; set; } = 1f;

        #endregion
        /// <summary>
        /// With a StyleResource, draws the background and text straight to the batch renderer each
        /// frame. Otherwise it replays what Updated recorded in the drawer.
        /// </summary>
        public override void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
        {
            if (StyleResource != null)
            {
                #region draw
                // Nothing is drawn until the style resource reports it is ready.
                if (!StyleResource.Ready)
                {
                    return;
                }

                // Outside play mode the layout is rebuilt every frame so edits show at once. With
                // no Package, the comparison is false and no rebuild happens here.
                if (Package?.PlayMode == false)
                {
                    this.BuildParagraphs();
                }


                Matrix transform = GetFullTransform(true);
                Color color      = GetFullColor();

                // Background rectangle of the control's full size whose Y is LeftTopY minus
                // Height.
                Rect2 measures    = new Rect2(this.LeftTopX, this.LeftTopY - Height, Width, Height);
                UIStyleHorizontalAling hAlign = this.GetHAlign();
                UIStyleVerticalAling   vAlign = this.GetVAlign();
                Rect2                  bounds = GetBoundsText();

                // Paragraphs exist only when BuildParagraphs found multi-line settings and did not
                // fail on its first build.
                if (this._paragraphs != null)
                {
                    ResourceStyleBackgroundRenderArgs.Default.Create(batchRenderer.RenderArgs, transform, color, measures);
                    StyleResource.Background?.Render(ResourceStyleBackgroundRenderArgs.Default);

                    // The shared multi-line renderer is filled with the cached layout, and the
                    // text color is the product of the control and style colors.
                    FontMultylineRenderer.Default.Create(this._paragraphs, this._images, this._layout, batchRenderer.RenderArgs, transform, this.TextScale,  TextColor * StyleResource.TextColor);

                    // Text starts at the text area's X and Y and is limited to its height, with
                    // the style's shadow, stroke and gradient applied.
                    StyleResource.Font?.Render(new Vector2(bounds.X, bounds.Y), bounds.H, StyleResource.GetTextShadowEffects(), StyleResource.GetTextStrokeEffect(), StyleResource.TextVGradient, FontMultylineRenderer.Default);

                }
                else
                {


                    // The single-line background shrinks to the text only when auto-sizing and a
                    // font is available. Otherwise it covers the whole control.
                    if (AutoSize && StyleResource.Font != null)
                    {
                        float scale = StyleResource.Font.Scale * TextScale;
                        // For example, a font scale of 1, TextScale 1, text width 100 and style
                        // padding 10+10 give 120.
                        float measuresWidth = StyleResource.Font.GetTextWidth(Text) * scale + StyleResource.Padding.Left + StyleResource.Padding.Right;

                        var deltaWidth = measures.W - measuresWidth;
                        measures.W = measuresWidth;



                        // With a full width of 200 and 120 measured, the delta is 80. Center moves
                        // X by 40 and Right by 80, while Left keeps X.
                        switch (hAlign)
                        {
                            case UIStyleHorizontalAling.Center:
                                measures.X += deltaWidth * 0.5f;
                                break;
                            case UIStyleHorizontalAling.Right:
                                measures.X += deltaWidth;
                                break;
                        }
                        ResourceStyleBackgroundRenderArgs.Default.Create(batchRenderer.RenderArgs, transform, color, measures);
                        StyleResource.Background?.Render( ResourceStyleBackgroundRenderArgs.Default );
                    }
                    else
                    {
                        ResourceStyleBackgroundRenderArgs.Default.Create( batchRenderer.RenderArgs, transform, color, measures );
                        StyleResource.Background?.Render( ResourceStyleBackgroundRenderArgs.Default );

                    }


                    // FontRenderer.Default is a shared instance. The effects are assigned after
                    // Create and before Render, so this render uses this label's shadow, stroke
                    // and gradient.
                    FontRenderer.Default.Create(batchRenderer.RenderArgs, bounds, Text, transform, TextColor * StyleResource.TextColor, hAlign, vAlign, TextScale);

                    FontRenderer.Default.TextShadows   = StyleResource.GetTextShadowEffects();
                    FontRenderer.Default.TextStrokes   = StyleResource.GetTextStrokeEffect();
                    FontRenderer.Default.TextVGradient = StyleResource.TextVGradient;

                    StyleResource.Font?.Render(FontRenderer.Default);


                }
                #endregion
                return;
            }
            // Legacy path: replays the commands Updated recorded in the drawer.
            drawer.ImmediateRender(camera, batchRenderer);
        }



        /// <summary>
        /// Adds the style resource's resources to the base list, so anything collecting resources
        /// also picks up the style's.
        /// </summary>
        public override IEnumerable<Resource> GetResources()
        {
            var resources = new List<Resource>(base.GetResources());

            if (StyleResource != null)
            {
                resources.AddRange(StyleResource.GetResources());
            }

            return resources;
        }


        [BranoniaDescription("OnSymbolDown description")]
        [BranoniaDisplayName("OnSymbolDown")]
        [BranoniaCategory("LabelEvents")]
        [BranoniaUrl]
        public Event OnSymbolDown { get; set; }






        public void SetVisible(bool value)
        {
            Visible = value;
        }

        [BranoniaCategory("LabelEvents")]
        [BranoniaDisplayName("OnSymbolUp")]
        [BranoniaUrl]
        [BranoniaDescription("OnSymbolUp description")]
        public Event OnSymbolUp { get; set; }

        /// <summary>
        /// Key under which OnSymbolDown and OnSymbolUp pass the index of the symbol hit.
        /// </summary>
        private static string SymbolIndexParamterName = "SymbolIndex";

        /// <summary>
        /// Removes all per-symbol colors. It does nothing if no modifier or color map exists yet.
        /// </summary>
        public void ResetSymbolColors()
        {
            if (_textModifier == null)
            {
                return;
            }

            if (_textModifier.Colors == null)
            {
                return;
            }

            _textModifier.Colors.Clear();
        }

        /// <summary>
        /// Creates the modifier and color map on first use. Setting an index that already has a
        /// color overwrites it rather than adding a duplicate.
        /// </summary>
        public void SetSymbolColor(int symbolIndex, Color c)
        {
            if (_textModifier == null)
            {
                _textModifier = new TextModifyParams();
            }

            if (_textModifier.Colors == null)
            {
                _textModifier.Colors = new Dictionary<int, Color>();
            }

            if (!_textModifier.Colors.ContainsKey(symbolIndex))
            {
                _textModifier.Colors.Add(symbolIndex, c);
            }
            else
            {
                _textModifier.Colors[symbolIndex] = c;
            }

        }


        /// <summary>
        /// The symbol hit test runs only when OnSymbolDown has handlers. The base handler is always
        /// called afterwards, so normal press handling happens either way.
        /// </summary>
        public override bool OnDown(Vector positionWindow, Vector positionScene, Vector positionObject)
        {

            if (OnSymbolDown != null && !OnSymbolDown.IsEmpty)
            {
                Matrix mat = GetFullTransform(true);


                // The inverse of the full transform maps the scene point into the label's local
                // space, where symbol positions are kept.
                Vector point = positionScene * mat.Inverse();

                // A negative index means no symbol is under the pointer, and no event is raised.
                int symbolIndex = _textModifier.FindSumbolUnderPosition(point);

                if (symbolIndex >= 0)
                {
                    OnSymbolDown.Rise(this, new Dictionary<string, object>
                    {
                        {SymbolIndexParamterName, symbolIndex }
                    }, ScriptParametersMode.Id, false);
                }
            }



            return base.OnDown(positionWindow, positionScene, positionObject);
        }

        /// <summary>
        /// Mirrors OnDown for release: it raises OnSymbolUp with the index of the symbol under the
        /// pointer, then calls the base handler.
        /// </summary>
        public override bool OnUp(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            if (OnSymbolUp != null && !OnSymbolUp.IsEmpty)
            {
                Matrix mat = GetFullTransform(true);

                Vector point = positionScene * mat.Inverse();

                int symbolIndex = _textModifier.FindSumbolUnderPosition(point);

                if (symbolIndex >= 0)
                {
                    OnSymbolUp.Rise(this, new Dictionary<string, object> { { SymbolIndexParamterName, symbolIndex } }, ScriptParametersMode.Id, false );
                }
            }



            return base.OnUp(positionWindow, positionScene, positionObject);
        }






        #region IEditableText
        /// <summary>
        /// The TextComponent is cleared first because the Text getter prefers it; otherwise the new
        /// text would stay hidden. A transform change is then raised right away.
        /// </summary>
        public void SetText(string text)
        {
            TextComponent = null;
            this.Text = text;

            ImmediateRiseTransformChanged();
        }
        #endregion
    }
}
