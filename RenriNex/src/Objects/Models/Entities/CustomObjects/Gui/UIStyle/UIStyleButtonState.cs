/*
 * Holds the settings that UIStyleButton.Draw reads for one button state: background, font, visual
 * mode, margin, padding, alignment and the icon-to-text gap. A new instance copies its bounds,
 * alignment and visual mode from DefaultConfig.ButtonState, while Background and Font start null.
 * Foreach hands the action to the base and then to each nested style that is set. GetLinks
 * resolves to UIButton controls, as UIStyleButton does.
 */
using System;
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Resources;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    /// <summary>
    /// One visual state of a button; each UIStyleButton holds up to three of these.
    /// </summary>
    [GenerateBooster]
    [BranoniaDisplayName("ButtonState")]
    public class UIStyleButtonState : Models.Entities.CustomObjects.Gui.UIStyle.UIStyle, IUIBlock
    {
        /// <summary>
        /// Draw paints no background for this state when this is null, but the icon and text are
        /// still laid out.
        /// </summary>
        [BranoniaLink]
        [BranoniaDescription("Background description")]
        [BranoniaTypeEditor("UIStyle")]
        [BranoniaCategory("Styles")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Background")]
        public UIStyleBackground Background { get; set; }

        /// <summary>
        /// Passed to the text measuring and drawing calls in Draw; the constructor leaves it null.
        /// </summary>
        [BranoniaLink]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Styles")]
        [BranoniaTypeEditor("UIStyle")]
        [BranoniaDisplayName("Font")]
        [BranoniaDescription("Font description")]
        public UIStyleFont Font { get; set; }

        #region Text.
        /// <summary>
        /// Picks the layout branch in Draw. The image modes other than ImageAndText draw only the
        /// background when the button has no icon image.
        /// </summary>
        [BranoniaDescription("ButtonVisualStyle description")]
        [BranoniaDisplayName("ButtonVisualStyle")]
        [BranoniaCategory("ButtonState")]
        [BranoniaBrowsable(true)]
        public ButtonVisualStyle ButtonVisualStyle { get; set; }
        #endregion

        #region Bounds.
        /// <summary>
        /// Taken from the box that Margin leaves, not from the raw bounds. For example, bounds 100
        /// wide with margin 5 and padding 10 on each side leave a content box 70 wide.
        /// </summary>
        [BranoniaDisplayName("Padding")]
        [BranoniaTypeConverter("Expandable")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("Padding description")]
        [BranoniaCategory("Bounds")]
        public UIStyleShift Padding { get; set; }

        /// <summary>
        /// Applied first to the control bounds, and the background fills the box that results.
        /// </summary>
        [BranoniaDisplayName("Margin")]
        [BranoniaDescription("Margin description")]
        [BranoniaCategory("Bounds")]
        [BranoniaTypeConverter("Expandable")]
        [BranoniaBrowsable(true)]
        public UIStyleShift Margin { get; set; }

        /// <summary>
        /// In the image-and-text modes, Center with TextNearImage off skips text measuring and
        /// keeps the full inner box.
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("HorizontalAlign")]
        [BranoniaCategory("ButtonState")]
        [BranoniaDescription("HorizontalAlign description")]
        public UIStyleHorizontalAling HorizontalAlign { get; set; }

        /// <summary>
        /// In ImageOverText this chooses the stacking. Top puts the icon above the text, Center
        /// centres the block, and Bottom puts the text band at the bottom.
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaCategory("ButtonState")]
        [BranoniaDisplayName("VerticalAlign")]
        [BranoniaDescription("VerticalAlign description")]
        public UIStyleVerticalAling VerticalAlign { get; set; }

        /// <summary>
        /// Gap between icon and text, in the same units as the bounds.
        /// </summary>
        [BranoniaCategory("ButtonState")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("TextOffest description")]
        [BranoniaDisplayName("TextOffest")]
        public float TextOffest { get; set; }

        /// <summary>
        /// When true, icon and text are measured and moved together even for centred alignment.
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaDescription("TextNearImage description")]
        [BranoniaDisplayName("TextNearImage")]
        [BranoniaCategory("ButtonState")]
        public bool TextNearImage { get; set; }

        #endregion

        /// <summary>
        /// Visits the base first, then the background and the font, skipping whichever is null.
        /// </summary>
        public override void Foreach(Action<BasicObject> action)
        {
            base.Foreach(action);
            Background?.Foreach(action);
            Font?.Foreach(action);
        }

        public UIStyleButtonState()
        {
            // Padding and margin are cloned so editing one state never changes the shared defaults
            // or other states built from them.
            Padding = DefaultConfig.ButtonState.Padding.Clone() as UIStyleShift;
            Margin = DefaultConfig.ButtonState.Margin.Clone() as UIStyleShift;
            HorizontalAlign = DefaultConfig.ButtonState.HorizontalAling;
            VerticalAlign = DefaultConfig.ButtonState.VerticalAling;
            ButtonVisualStyle = DefaultConfig.ButtonState.VisualStyle;
        }

        public override IEnumerable<object> GetLinks()
        {
            return GetLinksObjects(typeof (UIButton));
        }

        /// <summary>
        /// Used by UIStyleButton.Draw when the selected state slot is null.
        /// </summary>
        public static UIStyleButtonState GetDefaultStyle()
        {
            return DefaultConfig.ButtonState.Style;
        }
    }
}
