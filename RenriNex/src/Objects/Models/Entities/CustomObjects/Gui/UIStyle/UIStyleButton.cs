/*
 * Holds three per-state button looks (Default, Pressed, Disabled) and two events, and adds a
 * button's draw commands to a UIDrawer. Draw picks the state from the button's AllowClick and
 * IsDowned. If that state is unset it falls back to UIStyleButtonState's default. It then applies
 * margin, optional background and padding, and places the icon and text as the state's
 * ButtonVisualStyle says. Horizontal placement works by shifting the inner bounds with
 * UIStyleShift.FromBounds and splitting them with DivideBounds; vertical stacking uses
 * DivideBoundsV. Foreach reaches the nested state objects, and GetLinks asks GetLinksObjects with
 * the UIButton type.
 */
using System;
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Resources;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Scenes;


namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    [BranoniaDisplayName("Button")]
    [GenerateBooster]
    public class UIStyleButton : Models.Entities.CustomObjects.Gui.UIStyle.UIStyle
    {
        #region Main Data.
        [BranoniaBrowsable(true), BranoniaCategory("Styles")]
        [BranoniaDisplayName("UIStyleDefault")]
        [BranoniaDescription("UIStyleDefault description")]
        [BranoniaTypeEditor("UIStyle")]
        [BranoniaLink]
        public UIStyleButtonState Default { get; set; }
        
        [BranoniaLink]
        [BranoniaTypeEditor("UIStyle")]
        [BranoniaDescription("UIStylePressed description")]
        [BranoniaCategory("Styles")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("UIStylePressed")]
        public UIStyleButtonState Pressed { get; set; }

        [BranoniaTypeEditor("UIStyle")]
        [BranoniaBrowsable(true), BranoniaCategory("Styles")]
        [BranoniaDisplayName("UIStyleDisabled")]
        [BranoniaDescription("UIStyleDisabled description")]
        [BranoniaLink]
        public UIStyleButtonState Disabled { get; set; }
        #endregion
        #region Events.

        [BranoniaUrl]
        [BranoniaCategory("Events")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("DefaultToDowned description")]
        [BranoniaDisplayName("DefaultToDowned")]
        public Event DefaultToDowned { get; set; }

        [BranoniaCategory("Events")]
        [BranoniaDescription("DownedToDefault description")]
        [BranoniaDisplayName("DownedToDefault")]
        [BranoniaUrl]
        [BranoniaBrowsable(true)]
        public Event DownedToDefault { get; set; }

        #endregion

        /// <summary>
        /// Runs the base traversal first, then each state that is set; unset states are skipped.
        /// </summary>
        public override void Foreach(Action<BasicObject> action)
        {
            base.Foreach(action);
            Default?.Foreach(action);
            Pressed?.Foreach(action);
            Disabled?.Foreach(action);
        }

        public override IEnumerable<object> GetLinks()
        {
            return GetLinksObjects(typeof (UIButton));
        }

        public static UIStyleButton GetDefaultStyle()
        {
            return DefaultConfig.Button.Style;
        }

        public UIStyleButton()
        {
        }

        /// <summary>
        /// Reads the icon, the state flags, the text and the bounds from the button once at the
        /// start. Everything after that is layout on those values plus calls into the drawer.
        /// </summary>
        public void Draw(BasicScene scene, UIDrawer drawer, IUIButton button)
        {
            var icon = button.Icon;
            var allow = button.AllowClick;
            var click = button.IsDowned;
            var textValue = button.Text;
            var bounds = button.Bounds();
            UIStyleButtonState currentStyle = null;
            var styleManager = this;
            // Disabled takes priority: a button that cannot be clicked uses Disabled even while it
            // is down. An unset state, such as a missing Pressed, falls back to
            // UIStyleButtonState's default and not to this style's Default.
            if ((currentStyle = allow
                ? (click ? styleManager.Pressed : styleManager.Default)
                : styleManager.Disabled) == null)
                currentStyle = UIStyleButtonState.GetDefaultStyle();

            var outerBounds = currentStyle.Margin.FromBounds(bounds);
            // The background is optional, but the margin still shapes the bounds used below when
            // there is no background.
            if (currentStyle.Background != null)
                drawer.DrawBackground(scene, outerBounds, currentStyle.Background);
            var innerBouds = currentStyle.Padding.FromBounds(outerBounds);

            // A null icon leaves resourceImage null, as does a null result from GetImage.
            var resourceImage = icon?.GetImage();

            var visualStyle = currentStyle.ButtonVisualStyle;
            // ImageAndText with no image becomes Text, so the label still shows. Image,
            // TextAndImage and ImageOverText draw nothing at all when the image is missing.
            if (visualStyle == ButtonVisualStyle.ImageAndText && resourceImage == null)
                visualStyle = ButtonVisualStyle.Text;

            switch (visualStyle)
            {
                case ButtonVisualStyle.Image:
                    if (resourceImage != null)
                    {
                        // Shifts an area as wide as the image to where HorizontalAlign puts it.
                        // The icon is then drawn left-aligned inside that area, so the alignment
                        // is not applied twice.
                        innerBouds = UIStyleShift.FromBounds(innerBouds,
                            resourceImage.SourceWidth,
                            currentStyle.HorizontalAlign);
                        drawer.DrawIcon(scene, innerBouds, resourceImage, currentStyle.VerticalAlign,
                            UIStyleHorizontalAling.Left);
                    }
                    break;
                case ButtonVisualStyle.ImageAndText:
                    if (resourceImage != null)
                    {
                        // When the group is centred and TextNearImage is off, the full inner width
                        // is split and the text aligns inside its own part. Otherwise image,
                        // offset and text are shifted as one block: an image of 32, an offset of 4
                        // and text 60 wide move a block 96 wide.
                        if (currentStyle.HorizontalAlign != UIStyleHorizontalAling.Center ||
                            currentStyle.TextNearImage)
                        {
                            var vm3 = drawer.GetTextWidth(innerBouds, currentStyle.Font, textValue);
                            innerBouds = UIStyleShift.FromBounds(innerBouds,
                                resourceImage.SourceWidth + currentStyle.TextOffest + vm3,
                                currentStyle.HorizontalAlign);
                        }
                        // The first part is the image width plus the offset (36 in that example)
                        // and holds the icon; the rest holds the text.
                        var vs4 = UIDrawer.DivideBounds(innerBouds,
                            resourceImage.SourceWidth + currentStyle.TextOffest);

                        drawer.DrawIcon(scene, vs4[0], resourceImage, currentStyle.VerticalAlign,
                            UIStyleHorizontalAling.Left);
                        drawer.DrawText(scene, vs4[1],
                            currentStyle.Font,
                            textValue,
                            currentStyle.VerticalAlign,
                            currentStyle.HorizontalAlign);
                    }
                    break;
                case ButtonVisualStyle.TextAndImage:
                    if (resourceImage != null)
                    {
                        if (currentStyle.HorizontalAlign != UIStyleHorizontalAling.Center ||
                            currentStyle.TextNearImage)
                        {
                            var vm =
                                drawer.GetTextWidth(innerBouds, currentStyle.Font, textValue);
                            innerBouds = UIStyleShift.FromBounds(innerBouds,
                                resourceImage.SourceWidth + vm,
                                currentStyle.HorizontalAlign);
                        }
                        // The first part, for the text, is the width minus the image width, and
                        // the second part gets the image width. For example, an inner width of 200
                        // and an image of 32 split at 168. Unlike ImageAndText, no TextOffest is
                        // added in this layout.
                        var vs2 = UIDrawer.DivideBounds(innerBouds,
                            innerBouds.GetWidth() - resourceImage.SourceWidth);
                        drawer.DrawIcon(scene, vs2[1], resourceImage, currentStyle.VerticalAlign,
                            UIStyleHorizontalAling.Left);
                        drawer.DrawText(scene, vs2[0],
                            currentStyle.Font,
                            textValue,
                            currentStyle.VerticalAlign,
                            currentStyle.HorizontalAlign);
                    }
                    break;
                case ButtonVisualStyle.Text:
                    // For text only, the area is narrowed to the measured text width and shifted
                    // by the alignment before the text is drawn.
                    var vm2 = drawer.GetTextWidth(innerBouds, currentStyle.Font, textValue);
                    innerBouds = UIStyleShift.FromBounds(innerBouds,
                        vm2,
                        currentStyle.HorizontalAlign);
                    drawer.DrawText(scene, innerBouds,
                        currentStyle.Font,
                        textValue,
                        currentStyle.VerticalAlign,
                        currentStyle.HorizontalAlign);
                    break;
                case ButtonVisualStyle.ImageOverText:
                    if (resourceImage != null)
                    {
                        // Vertical layouts use the image height from GetSizeY and the text height
                        // measured with the current font and alignment.
                        var height1 = innerBouds.GetHeight();
                        var imageHeight = resourceImage.GetSizeY();
                        var vm4 = drawer.GetTextHeight(innerBouds, currentStyle.Font,
                            textValue,
                            currentStyle.HorizontalAlign);
                        var textOffest = currentStyle.TextOffest;
                        switch (currentStyle.VerticalAlign)
                        {
                            case UIStyleVerticalAling.Top:
                                // For Top alignment, the image height goes to the second part and
                                // the icon is drawn there. The first part then loses textOffest
                                // and holds the text. For example, a height of 100 and an image 40
                                // tall split at 60, leaving 60 minus the offset for the text.
                                var vs3 = UIDrawer.DivideBoundsV(innerBouds, height1 - imageHeight);

                                drawer.DrawIcon(scene, vs3[1], resourceImage, currentStyle.VerticalAlign,
                                    currentStyle.HorizontalAlign);
                                vs3 = UIDrawer.DivideBoundsV(vs3[0], vs3[0].GetHeight() - textOffest);
                                drawer.DrawText(scene, vs3[0],
                                    currentStyle.Font,
                                    textValue,
                                    currentStyle.VerticalAlign,
                                    currentStyle.HorizontalAlign);
                                break;
                            case UIStyleVerticalAling.Center:
                                // For Center alignment, pad is half the spare height. With a
                                // height of 100, an image 40 tall, text 20 tall and an offset of
                                // 4, pad is 18. Cutting off the pad (82 left), then the image (42
                                // left), then the offset leaves 38 for the text, drawn
                                // top-aligned.
                                var pad = (height1 - (resourceImage.GetSizeY() + vm4 + textOffest)) / 2;
                                var vs = UIDrawer.DivideBoundsV(innerBouds, height1 - pad);

                                vs = UIDrawer.DivideBoundsV(vs[0], vs[0].GetHeight() - resourceImage.GetSizeY());
                                drawer.DrawIcon(scene, vs[1], resourceImage, currentStyle.VerticalAlign,
                                    currentStyle.HorizontalAlign);
                                vs = UIDrawer.DivideBoundsV(vs[0], vs[0].GetHeight() - textOffest);
                                drawer.DrawText(scene, vs[0],
                                    currentStyle.Font,
                                    textValue,
                                    UIStyleVerticalAling.Top,
                                    currentStyle.HorizontalAlign);
                                break;
                            case UIStyleVerticalAling.Bottom:
                                // For Bottom alignment, the text gets a first part exactly its
                                // measured height, centred in it. The offset is cut off the rest,
                                // and the icon is bottom-aligned in what remains.
                                var verticalAling = UIStyleVerticalAling.Center;
                                var styleHorizontalAling = currentStyle.HorizontalAlign;


                                var vs5 = UIDrawer.DivideBoundsV(innerBouds, vm4);
                                drawer.DrawText(scene, vs5[0],
                                    currentStyle.Font,
                                    textValue,
                                    verticalAling,
                                    styleHorizontalAling);

                                vs5 = UIDrawer.DivideBoundsV(vs5[1], textOffest);
                                drawer.DrawIcon(scene, vs5[1], resourceImage, UIStyleVerticalAling.Bottom,
                                    currentStyle.HorizontalAlign);
                                break;
                        }
                    }
                    break;
            }
        }
    }
}
