/*
 * Label style: an optional background and font, plus the padding, margin and two alignments used
 * to place text. The constructor sets padding and margin to Clone() results of
 * DefaultConfig.Label's values rather than to the objects held there. Foreach visits the
 * background and font when they are set. GetLinks asks GetLinksObjects with the UILabel type.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Resources;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    [GenerateBooster]
    [BranoniaDisplayName("Text")]
    public class UIStyleLabel : Models.Entities.CustomObjects.Gui.UIStyle.UIStyle
    {

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Styles")]
        [BranoniaDescription("Background description")]
        [BranoniaTypeEditor("UIStyle")]
        [BranoniaLink]
        [BranoniaDisplayName("Background")]
        public UIStyleBackground Background { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaLink]
        [BranoniaTypeEditor("UIStyle")]
        [BranoniaDescription("Font description")]
        [BranoniaCategory("Text")]
        [BranoniaDisplayName("Font")]
        public UIStyleFont Font { get; set; }
        #region Bounds.
        [BranoniaDisplayName("Padding")]
        [BranoniaDescription("Padding description")]
        [BranoniaTypeConverter("Expandable")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Bounds")]
        public UIStyleShift Padding { get; set; }

       [BranoniaDescription("Margin description")]
        [BranoniaTypeConverter("Expandable")]
        [BranoniaDisplayName("Margin")]
        [BranoniaCategory("Bounds")]
        [BranoniaBrowsable(true)]
        public UIStyleShift Margin { get;  set; }

        /// <summary>
        /// No value is set for either alignment, so both start at their enum's zero value.
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Bounds")]
        [BranoniaDisplayName("HorizontalAlign")]
        [BranoniaDescription("HorizontalAlign description")]
        public UIStyleHorizontalAling HorizontalAlign { get; set; }

        [BranoniaCategory("Bounds")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("VerticalAlign description")]
        [BranoniaDisplayName("VerticalAlign")]
        public UIStyleVerticalAling VerticalAlign { get; set; }
        #endregion
       
      
        public UIStyleLabel()
        {
            // The "as" cast leaves the property null if Clone returns something that is not a
            // UIStyleShift.
            Padding = DefaultConfig.Label.Padding.Clone() as UIStyleShift;
            Margin = DefaultConfig.Label.Margin.Clone() as UIStyleShift;
        }

        public override void Foreach(System.Action<BasicObject> action)
        {
            base.Foreach(action);
            Background?.Foreach(action);
            Font?.Foreach(action);
        }

        /// <summary>
        /// Returns the style held in DefaultConfig.Label; the constructor above does not use it.
        /// </summary>
        public static UIStyleLabel GetDefaultStyle()
        {
            return DefaultConfig.Label.Style;
        }

        public override IEnumerable<object> GetLinks()
        {
            return GetLinksObjects(typeof (UILabel));
        }
    }
}
