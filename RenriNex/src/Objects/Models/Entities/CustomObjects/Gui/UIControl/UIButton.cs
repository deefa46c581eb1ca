/*
 * A clickable UI button that turns pointer events into a pressed state, a checked toggle and click
 * notifications, and draws itself in one of two ways. OnDown, OnUp, OnEndMove and the OnMotion
 * callbacks set the _downed flag and the Downed property, raise the transition and click
 * callbacks, and then call StateChanged. StateChanged sets targets on the two animated values
 * _activated and _disabled and registers the button with the scene's update list. Update advances
 * those values, applies the optional scale effect and unregisters once both settle. When
 * StyleResource is set, ImmediateRender blends its backgrounds by those values and renders text
 * itself; otherwise it replays what Updated built into the UIDrawer from a UIStyleButton.
 */
using RenriNex.Core;
using RenriNex.Objects.Behaviors.Helpers;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Resources.Styles;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Utilities;
using System;
using System.Collections.Generic;
using RenriNex.Engine.Serialization.Attributes;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl
{
    [GenerateBooster]
    public class UIButton : UIControl, ITextContainer, ITextContatiner, IUIButton, ITextComponentContatiner, ITextScaleContainer, ICheckedContainer, ITextColorContainer
    {
        /// <summary>
        /// Used as the text only while TextComponent is null; the setter turns null into an empty
        /// string.
        /// </summary>
        private string _text = "Button";

        private RenderSprite _backgroundSprite = new RenderSprite();
        private RenderSprite[] _textSprites = new RenderSprite[0];

        /// <summary>
        /// Receives render data in Updated on the path without a StyleResource, and is replayed by
        /// ImmediateRender only when StyleResource is null.
        /// </summary>
        private UIDrawer drawer = new UIDrawer();

        /// <summary>
        /// Marks that a press started on this button, and gates OnUp and OnEndMove; Downed is the
        /// observable twin that fires DownedStateChangedHandler. The pointer handlers set both
        /// together.
        /// </summary>
        private bool _downed;

        private bool _allowClick = true;

        /// <summary>
        /// Animated 0..1 values: _activated drives the pressed look and the scale effect, _disabled
        /// drives the disabled look. StateChanged gives them targets; Update advances them.
        /// </summary>
        private SFloat _activated = new SFloat(0f, SConfig.Normal);
        private SFloat _disabled = new SFloat(0f, SConfig.Normal);

        private readonly Bounds _textBounds = new Bounds();

        private FontString _fontString;

        private bool Downed;

        public bool GetDowned()
        {
            return Downed;
        }

        /// <summary>
        /// Returns early on an unchanged value, so DownedStateChangedHandler fires only on a real
        /// transition, not on repeated presses or releases.
        /// </summary>
        private void SetDowned(bool value)
        {
            if (Downed == value)
            {
                return;
            }
            Downed = value;
            DownedStateChangedHandler?.Invoke(this);
        }

        [BranoniaDisplayName("CanBeChecked")]
        [BranoniaDescription("CanBeChecked description")]
        [BranoniaCategory("Button")]
        public bool CanBeChecked { get; set; }

        [BranoniaDescription("Checked description")]
        [BranoniaCategory("Button")]
        [BranoniaDisplayName("Checked")]
        public bool Checked { get; set; }

        [BranoniaDescription("AllowClick description")]
        [BranoniaCategory("Button")]
        [BranoniaDisplayName("AllowClick")]
        public bool AllowClick
        {
            get { return _allowClick; }
            set { _allowClick = value; }
        }

        /// <summary>
        /// Combines the transient press with the persistent Checked flag, so StateChanged keeps a
        /// checked button showing the pressed animation after release.
        /// </summary>
        [BranoniaBrowsable(false)]
        public bool IsDowned => Downed || Checked;

        [BranoniaCategory("Button")]
        [BranoniaDescription("Icon description")]
        [BranoniaDisplayName("Icon")]
        [BranoniaTypeConverter("Component")]
        public SpriteImageComponent Icon { get; set; }

        [BranoniaCategory("Button")]
        [BranoniaDisplayName("Style")]
        [BranoniaUrl]
        [BranoniaLink]
        [BranoniaDescription("Style description")]
        [BranoniaTypeEditor("UIStyle")]
        public UIStyleButton Style { get; set; }

        [BranoniaDisplayName("Click")]
        [BranoniaCategory("Events")]
        [BranoniaUrl]
        [BranoniaLink]
        [BranoniaDescription("Click description")]
        [BranoniaBrowsable(true)]
        public Event Click { get; set; }

        [BranoniaDisplayName("StyleResource")]
        [BranoniaUrl]
        [BranoniaLink]
        [BranoniaCategory("Style")]
        [BranoniaDescription("StyleResource description")]
        public ResourceStyleButton StyleResource { get; set; }

        [BranoniaTypeEditor("ColorWithAlpha")]
        [BranoniaDefaultValue("RenriNex.Mathematics.Color.White")]
        public Color TextColor { get; set; } = Color.White;

        [BranoniaDefaultValue("1.0f")]
        public float TextScale { get; set; } = 1f;

        public void SetStyleResource(ResourceStyleButton style)
        {
            StyleResource = style;
        }

        [BranoniaTypeConverter("ClassCreater")]
        public MultyLineSettings MultyLineSettings { get; set; }

        public void SetClickHandler(Action<UIButton> clickHandler)
        {
            ClickHandler = clickHandler;
        }

        public void SetCanBeChecked(bool value)
        {
            CanBeChecked = value;
        }
        public Action<UIButton> ClickHandler;
        public Action<UIButton> DownedStateChangedHandler;
        public Action<UIButton> DefaultToDownedHandler;
        public Action<UIButton> DownedToDefaultHandler;

        public void SetDownedStateChangedHandler(Action<UIButton> downedStateChangedHandler)
        {
            DownedStateChangedHandler = downedStateChangedHandler;
        }

        /// <summary>
        /// Notifies in a fixed order: the code-assigned delegate, then the serialized Click event,
        /// then any awaiters registered for EventCode.Click.
        /// </summary>
        public void RiseClick()
        {
            ClickHandler?.Invoke(this);
            Click?.Rise(this);
            InvokeAwaiters(EventCode.Click);

        }
         
        /// <summary>
        /// Called after Downed becomes true, so handlers already see the pressed state; the style's
        /// event is skipped when Style or its event is null.
        /// </summary>
        private void RiseDefaultToDowned()
        {
            DefaultToDownedHandler?.Invoke(this);
            Style?.DefaultToDowned?.Rise(this);
        }
        private void RiseDownedToDefault()
        {
            DownedToDefaultHandler?.Invoke(this);
            Style?.DownedToDefault?.Rise(this);
        }

        [BranoniaTypeConverter("Component")]
        [BranoniaDisplayName("TextComponent")]
        [BranoniaCategory("Button")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("TextComponent description")]
        public TextComponent TextComponent { get; set; }

        [BranoniaDisplayName("Text")]
        [BranoniaCategory("Button")]
        [BranoniaTypeEditor("MultilineString")]
        [BranoniaDescription("Text description")]
        public string Text
        {
            // TextComponent takes priority over _text and yields its value for
            // Settings.Default.LastSelectedLocale; a component with null Text gives an empty
            // string rather than falling back to _text.
            get
            {
                if (TextComponent != null)
                {
                    if (TextComponent.Text == null)
                    {
                        return string.Empty;
                    }
                    return TextComponent.Text.GetValue(Settings.Default.LastSelectedLocale);
                }
                return _text ?? string.Empty;
            }
            // Writes only _text, so while a TextComponent is attached the assigned value is not
            // what the getter returns; SetText clears the component first for that reason.
            set { _text = value ?? string.Empty; }
        }

        public UIButton()
        {
            _downed = false;
        }

        /// <summary>
        /// Copies the base resources into a new list and appends those of StyleResource when one is
        /// set, so both get loaded and tracked together.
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

        /// <summary>
        /// Ends a press at the end of a move: Downed is cleared and DownedToDefault is raised, but
        /// Click is not, unlike OnUp. It always returns false.
        /// </summary>
        public override bool OnEndMove(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            if (_downed & AllowClick)
            {
                SetDowned(false);
                RiseDownedToDefault();
                RiseChanged();
                _downed = false;

                StateChanged();
            }
            return false;
        }

        /// <summary>
        /// Always reports the move as handled.
        /// </summary>
        public override bool OnMove(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            return true;
        }

        /// <summary>
        /// Returns true even when clicks are disallowed; only the sound, the pressed state and
        /// DefaultToDowned depend on AllowClick.
        /// </summary>
        public override bool OnDown(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            if (AllowClick)
            {
                StyleResource?.PlaySoundDown();
                SetDowned(true);
                _downed = true;
                RiseDefaultToDowned();
                RiseChanged();

                StateChanged();
            }
            return true;
        }

        /// <summary>
        /// Clears the press silently: no DownedToDefault or Changed is raised, only the animation
        /// targets are updated.
        /// </summary>
        public override void OnMotionUnhandled(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            SetDowned(false);
            _downed = false;

            StateChanged();
        }

        /// <summary>
        /// Restores the pressed state like OnDown but without playing the down sound and without a
        /// return value.
        /// </summary>
        public override void OnMotionHandled(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            if (AllowClick)
            {
                SetDowned(true);
                _downed = true;
                RiseDefaultToDowned();
                RiseChanged();

                StateChanged();
            }
        }

        /// <summary>
        /// Changes the checked look without raising Click or any of the state-change handlers.
        /// </summary>
        public void SetChecked(bool value)
        {
            Checked = value;
            ImmediateRiseTransformChanged();

            StateChanged();
        }

        /// <summary>
        /// Click fires only when the press began on this button and clicks are allowed. _activated
        /// is forced to 1 before release so even a short tap shows the full pressed background,
        /// which StateChanged then animates back to 0, or keeps at 1 if the button ends up checked.
        /// Click handlers see Checked before the toggle: with CanBeChecked set and Checked false,
        /// ClickHandler reads false, then Checked becomes true.
        /// </summary>
        public override bool OnUp(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            if (_downed & AllowClick)
            {
                StyleResource?.PlaySoundUp();

                _activated.SetAll(1);
                SetDowned(false);

                RiseDownedToDefault();
                RiseClick();
                if (CanBeChecked)
                    Checked = !Checked;
                _downed = false;
                RiseChanged();

                StateChanged();
            }
            return false;
        }
      
        [BranoniaTypeConverter("ClassCreater")]
        [BranoniaDescription("Padding description")]
        [BranoniaDisplayName("Padding")]
        [BranoniaCategory("Bounds")]
        [BranoniaBrowsable(true)]
        public UIStyleShift Padding { get; set; }
        
        private TextImages _images;
        private TextParagraph[] _paragraphs;
        private FontLayout _layout;
        /// <summary>
        /// Prepares the multiline layout that ImmediateRender uses instead of single-line text. It
        /// reads StyleResource without a null check, so callers only reach it when a style resource
        /// is present. If no MultyLineSettings is found, the cached paragraphs are cleared and
        /// rendering falls back to FontRenderer.
        /// </summary>
        public void BuildParagraphs()
        {
            Rect2 bounds = GetBoundsText();

            // The button's own settings win; the style resource's settings are used only when the
            // button has none.
            MultyLineSettings mls = MultyLineSettings ?? StyleResource.MultyLineSettings;
            if (mls != null)
            {
                // LineWidth comes from the text rectangle after both paddings, so wrapping follows
                // the padded width rather than the full control width.
                _layout = new FontLayout()
                {
                    TextScale = TextScale,
                    LineHeightScale = mls.LineHeightScale,
                    Justify = mls.Justify,
                    LineWidth = bounds.W,
                    AdvanceScale = mls.AdvanceScale,
                    Paragraph = mls.Paragraph,
                    AlingnH = StyleResource.TextHAlingn,
                    AlingnV = StyleResource.TextVAlingn,
                    ParagraphAdvance = mls.ParagraphAdvance
                };

                _images = new TextImages(Components);
                try
                {
                    // If layout throws, the exception is logged and _paragraphs keeps whatever it
                    // held before, while _layout and _images are already replaced.
                    _paragraphs = FontMultylineRenderer.BuildTextLayout(Text, StyleResource.Font, _layout, _images);
                }
                catch (Exception e)
                {
                    Log.Instance.Exception(e);
                }
            }
            else
            {
                _images = null;
                _paragraphs = null;
            }
        }



        /// <summary>
        /// With a StyleResource the method only loads it, recalculates bounds and rebuilds
        /// paragraphs, then returns without touching the drawer. Otherwise the drawer is refilled
        /// from the UIStyleButton, falling back to the default style.
        /// </summary>
        public override void Updated(UpdatedArgs e)
        {

            if (StyleResource != null)
            {
                StyleResource.Load(Scene, e.Content);
                Bounds();
                BuildParagraphs();

                return;
            }

            var style = Style ?? (UIStyleButton.GetDefaultStyle());
            drawer.Clear(DrawInfo, e.Content);
            style.Draw(Scene, drawer, this);

            // select current state
            UIStyleButtonState state = null;
            var sb = Style == null ? UIStyleButton.GetDefaultStyle() : Style;

            // reset batcher
            drawer.Clear(DrawInfo, e.Content);

            // generate render info
            sb.Draw(Scene, drawer, this);

            // Disabled wins over pressed: AllowClick false picks Disabled whatever Downed is,
            // Downed picks Pressed, anything else picks Default. Selection reads Downed, not
            // IsDowned, so Checked alone does not pick Pressed here.
            state = !AllowClick ? sb.Disabled : (Downed ? sb.Pressed : sb.Default);

            state = state ?? UIStyleButtonState.GetDefaultStyle();


            // reset batcher
            drawer.Clear(DrawInfo, e.Content);

            // calculate bounds    
            Bounds bounds = Bounds();
            // Margin shrinks the control bounds for the background; padding below shrinks them
            // again for the content.
            Bounds shiftBounds = state.Margin.FromBounds(bounds);

            // A state without a Background draws no background and goes straight to the content.
            bool isScene = state.Background == null;
            if (!isScene)
            {
                drawer.DrawBackground(Scene, shiftBounds, state.Background);
            }

            // shift bounds for padding
            Bounds paddingBounds = state.Padding.FromBounds(shiftBounds);
            // Each case narrows paddingBounds to the content width and aligns it horizontally
            // before drawing. The icon cases draw nothing, not even text, when Icon is null. For
            // ImageAndText with a 32-wide icon and 80-wide text the width becomes 112 and is
            // divided at 32, icon first; TextAndImage divides the same 112 at 80, so the text
            // takes parts[0] and the icon parts[1].
            switch (state.ButtonVisualStyle)
            {
                case ButtonVisualStyle.Image:
                    // from left
                    if (Icon != null)
                    {
                        paddingBounds = UIStyleShift.FromBounds(paddingBounds, Icon.Image.SourceWidth, state.HorizontalAlign);
                        drawer.DrawIcon(Scene, paddingBounds, Icon.Image, alignV: state.VerticalAlign, alignH: UIStyleHorizontalAling.Left);
                    }
                    break;
                case ButtonVisualStyle.ImageAndText:
                    if (Icon != null)
                    {
                        paddingBounds = UIStyleShift.FromBounds(paddingBounds, Icon.Image.SourceWidth + drawer.GetTextWidth(paddingBounds, state.Font, Text), shiftAlign: state.HorizontalAlign);
                        List<Bounds> parts = UIDrawer.DivideBounds(paddingBounds, Icon.Image.SourceWidth);
                        drawer.DrawIcon(Scene, parts[0], Icon.Image, alignV: state.VerticalAlign);
                        drawer.DrawText(Scene, parts[1], state.Font, Text, state.VerticalAlign, state.HorizontalAlign);
                    }
                    break;
                case ButtonVisualStyle.TextAndImage:
                    if (Icon != null)
                    {
                        paddingBounds = UIStyleShift.FromBounds(paddingBounds, Icon.Image.SourceWidth + drawer.GetTextWidth(paddingBounds, state.Font, Text), shiftAlign: state.HorizontalAlign);
                        List<Bounds> parts = UIDrawer.DivideBounds(paddingBounds, paddingBounds.GetWidth() - Icon.Image.SourceWidth);
                        drawer.DrawIcon(Scene, parts[1], Icon.Image, alignV: state.VerticalAlign);
                        drawer.DrawText(Scene, parts[0], state.Font, Text, state.VerticalAlign, state.HorizontalAlign);
                    }
                    break;
                case ButtonVisualStyle.Text:
                    float tw = drawer.GetTextWidth(paddingBounds, state.Font, Text);
                    paddingBounds = UIStyleShift.FromBounds(paddingBounds, tw, shiftAlign: state.HorizontalAlign);
                    drawer.DrawText(Scene, paddingBounds, state.Font, Text, state.VerticalAlign, state.HorizontalAlign);
                    break;
                default:
                    break;
            }


        }

        /// <summary>
        /// StateChanged queues the button for updates so the animated values settle after loading.
        /// </summary>
        public override void LoadAssets(ContentBundle content)
        {
            StyleResource?.Load(Scene, content);
            StateChanged();
        }

        public override void UnloadAssets(ContentBundle content)
        {
            StyleResource?.Unload(content);
        }

      
        /// <summary>
        /// Builds the rectangle from LeftTopX, LeftTopY, Width and Height, then applies the
        /// button's own Padding and then the style resource's. StyleResource must be non-null here.
        /// </summary>
        private Rect2 GetBoundsText()
        {
            Rect2 bounds = new Rect2(LeftTopX, LeftTopY, Width, Height);
            if (Padding != null)
            {
                bounds = Padding.Apply(bounds);
            }
            if (StyleResource.Padding != null)
            {
                bounds = StyleResource.Padding.Apply(bounds);
            }
            return bounds;
        }


        /// <summary>
        /// True only when neither animated value is still moving toward its target.
        /// </summary>
        public bool IsStateAnimationFinished()
        {
            return !_activated.IsUpdating() & !_disabled.IsUpdating();
        }

        /// <summary>
        /// Three cases: disabled forces _activated to 0 and animates _disabled to 1; pressed or
        /// checked animates _activated to 1 and forces _disabled to 0; otherwise both animate to 0.
        /// The button is then added to the scene's update list so Update runs until the values
        /// settle.
        /// </summary>
        public void StateChanged()
        {
            if (!AllowClick)
            {
                _activated.SetAll(0f);
                _disabled.SetTarget(1f);
            }
            else
            {
                if (IsDowned)
                {
                    _activated.SetTarget(1f);
                    _disabled.SetAll(0f);
                }
                else
                {
                    _activated.SetTarget(0f);
                    _disabled.SetTarget(0f);
                }
            }

            Scene?.AddUpdateObject(this);

        }


        /// <summary>
        /// Scales by up to 5% of the height, with the X factor scaled by Height/Width so both sides
        /// change by the same absolute amount. With _activated at 1, Width 200 and Height 50,
        /// ScaleDown gives scaleY 0.95 and scaleX 0.9875, so each side loses 2.5 units.
        /// </summary>
        private void ApplyExtraTransform()
        {
            if (StyleResource == null) return;
            if (StyleResource.AnimationEffect == AnimationEffect.None)
            {
                return;
            }
            float value = _activated.Get();
            float scaley = 1;
            float scalex = 1;
            if (StyleResource.AnimationEffect == AnimationEffect.ScaleDown)
            {
                scaley = 1 - 0.05f * value;
                scalex = 1 - 0.05f * value * Height / Width;
            }
            else if (StyleResource.AnimationEffect == AnimationEffect.ScaleUp)
            {
                scaley = 1 + 0.05f * value;
                scalex = 1 + 0.05f * value * Height / Width;
            }

            Transform.SetExtraScaleY(scaley);
            Transform.SetExtraScaleX(scalex);
            ImmediateRiseTransformChanged();
        }

        /// <summary>
        /// The transform is applied before the settle check, so the final animated value is still
        /// applied on the frame the button leaves the update list.
        /// </summary>
        public override void Update(float time)
        {
            // apply state animations
            _activated.Update(time);
            _disabled.Update(time);

            // apply extra transform animation
            ApplyExtraTransform();

            // remove object is state animation won't change
            if (!_activated.IsUpdating() & !_disabled.IsUpdating()) Scene?.RemoveUpdateObject(this);
        }

        [BranoniaPropertyIgnore]
        public bool DisableTextShadow
        {
            get;
            set;
        }

        /// <summary>
        /// Without a StyleResource it replays the drawer contents built in Updated. Otherwise,
        /// outside play mode, paragraphs are rebuilt on every render so edits to text or settings
        /// show at once.
        /// </summary>
        public override void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
        {
            // render 
            if (StyleResource == null)
            {
                drawer.ImmediateRender(camera, batchRenderer);
                return;
            }

            if (Package?.PlayMode == false)
            {
                BuildParagraphs();
            }
            float value = _activated.Get();
            float disabled = _disabled.Get();
            Matrix transform = GetFullTransform(true);
            Color color = GetFullColor();
            Rect2 bounds = new Rect2(LeftTopX, LeftTopY - Height, Width, Height);

            var args = ResourceStyleBackgroundRenderArgs.Default;
            args.Create(batchRenderer.RenderArgs, transform, color, bounds);

            // A fully pressed or fully disabled value shows that image alone when it exists;
            // pressed is checked first. Between 0.001 and 0.999 the default background is drawn
            // and the state image is layered on top with alpha equal to the value, for example 0.4
            // halfway through a press.
            if (value > 0.999f && StyleResource.BackgroundSelected != null)
            {
                // pressed state image only
                StyleResource.BackgroundSelected.Render(args);
            }
            else if (disabled > 0.999f && StyleResource.BackgroundDisabled != null)
            {
                // disabled state image only
                StyleResource.BackgroundDisabled.Render(args);
            }
            else
            {
                // combine images
                // default image alwayes
                if (value > 0.001f)
                {
                    StyleResource.Background?.Render(args); // render default backgorund
                    args.SetColor(color.MakeTransparent(value));
                    StyleResource.BackgroundSelected?.Render(args); // render pressed background with alpha
                }
                else if (disabled > 0.001f)
                {
                    StyleResource.Background?.Render(args); // render default backgorund
                    args.SetColor(color.MakeTransparent(disabled));
                    StyleResource.BackgroundDisabled?.Render(args); // render disabled background with alpha
                }
                else
                {
                    // only default image
                    StyleResource.Background?.Render(args);
                }
            }

            // create text renderer
            UIStyleHorizontalAling hal = StyleResource.TextHAlingn;
            UIStyleVerticalAling val = StyleResource.TextVAlingn;
            Rect2 textRect = GetBoundsText();
            // Shadows, stroke, gradient and text color are chosen by AllowClick; DisableTextShadow
            // replaces the shadows with an empty set.
            TextShadowEffect[] textShadows = StyleResource.GetTextShadowEffects(AllowClick);
            if (DisableTextShadow)
            {
                textShadows = TextShadowEffect.Empty;
            }
            // Uses the multiline layout from BuildParagraphs when it exists; otherwise
            // FontRenderer draws the text as one block inside the padded rectangle. In both paths
            // TextColor is multiplied by the style's text color.
            if (_paragraphs != null)
            {
                FontMultylineRenderer.Default.Create(_paragraphs, _images, _layout, batchRenderer.RenderArgs, transform, TextScale, TextColor * StyleResource.GetTextColor(AllowClick));
                StyleResource.Font?.Render(new RenriNex.Mathematics.Vector2(textRect.X, textRect.Y), textRect.H, textShadows, StyleResource.GetTextStrokeEffect(AllowClick), StyleResource.GetTextVGradient(AllowClick), FontMultylineRenderer.Default);
            }
            else
            {
                var rendererFont = FontRenderer.Default;
                rendererFont.Create(batchRenderer.RenderArgs, textRect, Text, transform, TextColor * StyleResource.GetTextColor(AllowClick), hal, val, TextScale);
                rendererFont.TextShadows = textShadows;
                rendererFont.TextStrokes = StyleResource.GetTextStrokeEffect(AllowClick);
                rendererFont.TextVGradient = (StyleResource.GetTextVGradient(AllowClick));

                StyleResource.Font?.Render(rendererFont);
            }
        }

        /// <summary>
        /// Clearing TextComponent first makes the Text getter return the assigned string instead of
        /// the localized component text.
        /// </summary>
        public void SetText(string text)
        {
            TextComponent = null;
            Text = text;
            ImmediateRiseTransformChanged();
        }

        /// <summary>
        /// StateChanged starts the animation toward the disabled or normal look so the change shows
        /// without further input.
        /// </summary>
        public void SetAllowClick(bool value)
        {
            AllowClick = value;
            StateChanged();
            ImmediateRiseTransformChanged();
        }

        /// <summary>
        /// Replaces the tags with a new empty array.
        /// </summary>
        public void ClearTags()
        {
            Tags = new string[0];
        }
    }
}
