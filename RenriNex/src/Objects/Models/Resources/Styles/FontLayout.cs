/*
 * Plain value-type bundle of text layout settings: scale, paragraph and line metrics, advance
 * scale, justification and both alignments. Because it is a struct, changing a copy leaves the
 * original as it was.
 */
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;

namespace RenriNex.Objects.Models.Resources.Styles
{
    public struct FontLayout
    {
        public float TextScale;
        public float Paragraph;
        public float LineWidth;
        public float LineHeightScale;
        public float ParagraphAdvance;
        public float AdvanceScale;
        public bool Justify;

        public UIStyleHorizontalAling AlingnH;
        public UIStyleVerticalAling AlingnV;
    }
}
