/*
 * Describes how a slider is drawn: Padding and Margin, a Background, a Cursor with its width and
 * height, left and right filler styles, and a SliderType. Cursor, FillerLeft and FillerRight treat
 * a null backing field as unset, and their getters then return the matching member of
 * DefaultConfig.Slider.Style. Foreach walks the base object and then the four styles through those
 * getters, so an unset member is visited as its default.
 */
using RenriNex.Core;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using System;


namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    [GenerateBooster]
    [BranoniaDisplayName("Slider")]
    public class UIStyleSlider : UIStyle
    {
        /// <summary>
        /// Null in any of these three fields means unset; the matching property getter then
        /// substitutes the default slider style's member.
        /// </summary>
        private UIStyleBackground _cursor;
        private UIStyleBackground _fillerLeft;
        private UIStyleBackground _fillerRight;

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

        [BranoniaDisplayName("Cursor")]
        [BranoniaDescription("Cursor description")]
        [BranoniaTypeEditor("UIStyle")]
        [BranoniaCategory("Styles")]
        [BranoniaBrowsable(true)]
        [BranoniaLink]
        public UIStyleBackground Cursor
        {
            get
            {
                if (_cursor == null)
                {
                    // Example: a new slider style with no cursor assigned reads
                    // DefaultConfig.Slider.Style.Cursor.
                    return DefaultConfig.Slider.Style.Cursor;
                }
                else
                {
                    return _cursor;
                }
            }
            set
            {
                _cursor = value;
            }
        }

        [BranoniaDisplayName("CursorWidth")]
        [BranoniaDescription("CursorWidth description")]
        [BranoniaCategory("Slider")]
        [BranoniaBrowsable(true)]
        public float CursorWidth { get; set; }

        [BranoniaDisplayName("CursorHeight")]
        [BranoniaDescription("CursorHeight description")]
        [BranoniaCategory("Slider")]
        [BranoniaBrowsable(true)]
        public float CursorHeight { get; set; }

        [BranoniaDescription("FillerLeft description")]
        [BranoniaDisplayName("FillerLeft")]
        [BranoniaCategory("Styles")]
        [BranoniaBrowsable(true)]
        [BranoniaLink]
        [BranoniaTypeEditor("UIStyle")]
        public UIStyleBackground FillerLeft
        {
            get
            {
                if (_fillerLeft == null)
                {
                    // Same fallback as Cursor, taken from the default slider style's FillerLeft.
                    return DefaultConfig.Slider.Style.FillerLeft;
                }
                else
                {
                    return _fillerLeft;
                }
            }
            set
            {
                _fillerLeft = value;
            }
        }

        [BranoniaDescription("FillerRight description")]
        [BranoniaDisplayName("FillerRight")]
        [BranoniaCategory("Styles")]
        [BranoniaBrowsable(true)]
        [BranoniaLink]
        [BranoniaTypeEditor("UIStyle")]
        public UIStyleBackground FillerRight
        {
            get
            {
                if (_fillerRight == null)
                {
                    // Same fallback again, taken from the default slider style's FillerRight.
                    return DefaultConfig.Slider.Style.FillerRight;
                }
                else
                {
                    return _fillerRight;
                }
            }
            set
            {
                _fillerRight = value;
            }
        }

        /// <summary>
        /// Hides the base GetDefaultStyle with new; the static type named at the call decides which
        /// one runs.
        /// </summary>
        public static new UIStyleSlider GetDefaultStyle()
        {
            return DefaultConfig.Slider.Style;
        }

        [BranoniaDescription("SliderType description")]
        [BranoniaDisplayName("SliderType")]
        [BranoniaCategory("Slider")]
        [BranoniaBrowsable(true)]
        public SliderType SliderType { get; set; }

        public override void Foreach(Action<BasicObject> action)
        {
            base.Foreach(action);
            Background?.Foreach(action);
            // Uses the getters rather than the fields, so a default cursor or filler is visited in
            // place of an unset one; ?. skips any member that is still null.
            Cursor?.Foreach(action);
            FillerLeft?.Foreach(action);
            FillerRight?.Foreach(action);
        }

        public UIStyleSlider()
        {
            // Starts from Clone() of the Slider defaults rather than assigning the default objects
            // themselves.
            Padding = DefaultConfig.Slider.Padding.Clone();
            Margin = DefaultConfig.Slider.Margin.Clone();
            // Cursor size starts at 10 by 100 until it is set through the properties.
            CursorWidth = 10;
            CursorHeight = 100;
        }
    }
}
