/*
 * A check-box style: three state images, a background and font style, layout values and a
 * CheckedChanged event. Each state image falls back to the matching image of
 * DefaultConfig.CheckBox.Style while its own field is null, so a new instance shows the default
 * images until one is assigned. The constructor gives each instance its own copies of the default
 * padding and margin, and Foreach walks the style together with its background and font styles.
 */
using System;
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    [GenerateBooster]
    [BranoniaDisplayName("Checkbox")]
    public class UIStyleCheckBox : UIStyle
    {
        #region Template pattern
        private ResourceImage _checked;
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Checkbox")]
        [BranoniaDescription("Checked description")]
        [BranoniaDisplayName("Checked")]
        [BranoniaLink]
        [BranoniaUrl]
        public ResourceImage Checked
        {
            get
            {
                // The first read runs DefaultConfig.CheckBox initialization; assigning null later
                // restores the fallback, e.g. Checked = null makes the getter return the default's
                // checked image again.
                if (_checked == null)
                    return DefaultConfig.CheckBox.Style.Checked;
                return _checked;
            }
            set
            {
                _checked = value;
            }
        }
        private ResourceImage _unchecked;
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Checkbox")]
        [BranoniaDescription("Unchecked description")]
        [BranoniaDisplayName("Unchecked")]
        [BranoniaLink]
        [BranoniaUrl]
        public ResourceImage Unchecked
        {
            get
            {
                // Same fallback as Checked; it ends because the default style has its own field
                // set in DefaultConfig.CheckBox.
                if (_unchecked == null)
                    return DefaultConfig.CheckBox.Style.Unchecked;
                return _unchecked;
            }
            set
            {
                _unchecked = value;
            }
        }
        private ResourceImage _unknown;
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Checkbox")]
        [BranoniaDescription("Unknown description")]
        [BranoniaDisplayName("Unknown")]
        [BranoniaLink]
        [BranoniaUrl]
        public ResourceImage Unknown
        {
            get
            {
                // Same fallback, to the default style's Unknown image for the third state.
                if (_unknown == null)
                    return DefaultConfig.CheckBox.Style.Unknown;
                return _unknown;
            }
            set
            {
                _unknown = value;
            }
        }
        /// <summary>
        /// Null unless assigned; DefaultConfig.CheckBox.Style puts the empty background here.
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Styles")]
        [BranoniaDescription("Background description")]
        [BranoniaDisplayName("Background")]
        [BranoniaLink]
        [BranoniaTypeEditor("UIStyle")]
        public UIStyleBackground Background
        {
            get;
            set;
        }
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Styles")]
        [BranoniaDescription("Font description")]
        [BranoniaDisplayName("Font")]
        [BranoniaLink]
        [BranoniaTypeEditor("UIStyle")]
        public UIStyleFont Font
        {
            get;
            set;
        }
        /// <summary>
        /// Defaults to 0; nothing in DefaultConfig sets it.
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Checkbox")]
        [BranoniaDescription("Space description")]
        [BranoniaDisplayName("Space")]
        public float Space
        {
            get;
            set;
        }
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Checkbox")]
        [BranoniaDescription("ButtonVisualStyle description")]
        [BranoniaDisplayName("ButtonVisualStyle")]
        public ButtonVisualStyle ButtonVisualStyle
        {
            get;
            set;
        }
        /// <summary>
        /// The setter stores the given instance; DefaultConfig.CheckBox's initializer assigns its
        /// shared shift here, replacing the clone from the constructor.
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Bounds")]
        [BranoniaDescription("Padding description")]
        [BranoniaDisplayName("Padding")]
        [BranoniaTypeConverter("Expandable")]
        public UIStyleShift Padding
        {
            get;
            set;
        }
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Bounds")]
        [BranoniaDescription("Margin description")]
        [BranoniaDisplayName("Margin")]
        [BranoniaTypeConverter("Expandable")]
        public UIStyleShift Margin
        {
            get;
            set;
        }
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Bounds")]
        [BranoniaDescription("HorizontalAlign description")]
        [BranoniaDisplayName("HorizontalAlign")]
        public UIStyleHorizontalAling HorizontalAlign
        {
            get;
            set;
        }
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Bounds")]
        [BranoniaDescription("VerticalAlign description")]
        [BranoniaDisplayName("VerticalAlign")]
        public UIStyleVerticalAling VerticalAlign
        {
            get;
            set;
        }
        /// <summary>
        /// Null unless assigned; the default style does not set it.
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Events")]
        [BranoniaDescription("CheckedChanged description")]
        [BranoniaDisplayName("CheckedChanged")]
        [BranoniaUrl]
        public Event CheckedChanged
        {
            get;
            set;
        }
        #endregion

        #region Constructors
        public UIStyleCheckBox()
        {
            // Clones, so editing this instance's Padding or Margin leaves
            // DefaultConfig.CheckBox.Padding and Margin, both zero, unchanged.
            Padding = DefaultConfig.CheckBox.Padding.Clone();
            Margin = DefaultConfig.CheckBox.Margin.Clone();
        }

        public override void Foreach(Action<BasicObject> action)
        {
            // Visits this style first, then Background and Font if they are set; the
            // null-conditional calls skip whichever is null.
            base.Foreach(action);

            Background?.Foreach(action);
            Font?.Foreach(action);
        }
        #endregion

        public static UIStyleCheckBox GetDefaultStyle()
        {
            // Returns the shared default instance, not a copy.
            return DefaultConfig.CheckBox.Style;
        }

        #region ILinkable implementation
        public override IEnumerable<object> GetLinks()
        {
            // Asks the static link event for UICheckBox targets instead of the base class's
            // UIControl targets.
            return GetLinksObjects(typeof(UICheckBox));
        }
        #endregion
    }
}
