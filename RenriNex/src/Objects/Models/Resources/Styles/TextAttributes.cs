using System;

namespace RenriNex.Objects.Models.Resources.Styles
{
    /// <summary>
    /// Per-character flags: four font styles in bits 0–3, then three Use flags for color, size and
    /// image in bits 4–6.
    /// </summary>
    [Flags]
    public enum TextAttributes
    {
        None = 0,

        Bold = 1,
        Italic = 2,
        Strikethrough = 4,
        Underlined = 8,

        UseColor = 16,
        UseSize = 32,
        UseImage = 64
    }
}
