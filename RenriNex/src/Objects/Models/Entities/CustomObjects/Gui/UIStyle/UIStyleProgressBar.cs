/*
 * Describes how a progress bar is drawn: Padding and Margin shift values, Background and Filler
 * styles, a Cursor style with its width, height and a DrawCursor flag, and a Mode. The constructor
 * seeds Padding, Margin and the cursor size. The Cursor getter substitutes a default when none is
 * set, and Foreach extends the base traversal to the Background style.
 */
using RenriNex.Core;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using System;


namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    [BranoniaDisplayName("ProgressBar")]
    [GenerateBooster]
    public class UIStyleProgressBar : UIStyle
    {
        /// <summary>
        /// Null means unset; in that case the Cursor getter returns a default instead of this
        /// field.
        /// </summary>
        private UIStyleBackground _cursor;

        [BranoniaTypeConverter("Expandable")]
        [BranoniaDisplayName("Padding")]
        [BranoniaDescription("Padding description")]
        [BranoniaCategory("Bounds")]
        [BranoniaBrowsable(true)]
        public UIStyleShift Padding { get; set; }

        [BranoniaTypeConverter("Expandable")]
        [BranoniaDisplayName("Margin")]
        [BranoniaDescription("Margin description")]
        [BranoniaCategory("Bounds")]
        [BranoniaBrowsable(true)]
        public UIStyleShift Margin { get; set; }

        [BranoniaTypeEditor("UIStyle")]
        [BranoniaDisplayName("Background")]
        [BranoniaDescription("Background description")]
        [BranoniaCategory("Styles")]
        [BranoniaBrowsable(true)]
        [BranoniaLink]
        public UIStyleBackground Background { get; set; }

        [BranoniaDisplayName("Filler")]
        [BranoniaDescription("Filler description")]
        [BranoniaTypeEditor("UIStyle")]
        [BranoniaCategory("Styles")]
        [BranoniaBrowsable(true)]
        [BranoniaLink]
        public UIStyleBackground Filler { get; set; }

        [BranoniaDisplayName("Cursor")]
        [BranoniaDescription("Cursor description")]
        [BranoniaTypeEditor("UIStyle")]
        [BranoniaCategory("ProgressBar")]
        [BranoniaBrowsable(true)]
        [BranoniaLink]
        public UIStyleBackground Cursor
        {
            get
            {
                if (_cursor == null)
                {
                    // An unset cursor resolves to the cursor of DefaultConfig.Slider.Style, so
                    // changes to that default show up in every progress bar style that has no
                    // cursor of its own.
                    return DefaultConfig.Slider.Style.Cursor;
                }
                return _cursor;
            }
            set
            {
                _cursor = value;
            }
        }

        [BranoniaDescription("CursorWidth description")]
        [BranoniaDisplayName("CursorWidth")]
        [BranoniaCategory("ProgressBar")]
        [BranoniaBrowsable(true)]
        public float CursorWidth { get; set; }

        [BranoniaDisplayName("CursorHeight")]
        [BranoniaDescription("CursorHeight description")]
        [BranoniaCategory("ProgressBar")]
        [BranoniaBrowsable(true)]
        public float CursorHeight { get; set; }

        [BranoniaDescription("DrawCursor description")]
        [BranoniaDisplayName("DrawCursor")]
        [BranoniaCategory("ProgressBar")]
        [BranoniaBrowsable(true)]
        public bool DrawCursor { get; set; }

        /// <summary>
        /// Hides the base GetDefaultStyle with new; which method runs depends on the static type
        /// named at the call, not on the instance.
        /// </summary>
        public new static UIStyleProgressBar GetDefaultStyle()
        {
            return DefaultConfig.ProgressBar.Style;
        }

        [BranoniaDescription("Mode description")]
        [BranoniaDisplayName("Mode")]
        [BranoniaCategory("ProgressBar")]
        [BranoniaBrowsable(true)]
        public ProgressBarMode Mode { get; set; }

        public UIStyleProgressBar()
        {
            // Starts from Clone() of the ProgressBar defaults rather than assigning the default
            // objects themselves.
            Padding = DefaultConfig.ProgressBar.Padding.Clone();
            Margin = DefaultConfig.ProgressBar.Margin.Clone();
            // Cursor size starts at 10 by 100 until it is set through the properties.
            CursorWidth = 10;
            CursorHeight = 100;
        }

        public override void Foreach(Action<BasicObject> action)
        {
            // Runs the base traversal, then passes the same action to the Background style; a null
            // Background is skipped.
            base.Foreach(action);
            Background?.Foreach(action);
        }
    }
}
