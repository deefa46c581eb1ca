using System;

namespace RenriNex.Objects.Models {
    /// <summary>
    /// Flags, so one texture can carry several compressions; each member is its own bit, for
    /// example Pvrtc is 0x01 and Etc2 is 0x04.
    /// </summary>
    [Flags]
    public enum TextureCompressions : byte
    {
        None                    = 0x00,
        Pvrtc                   = 0x01,
        Etc2                    = 0x04,
        Etc1                    = 0x10,
        PvrtcIFormat            = 0x02,
        PngQuana                = 0x08
    }
}
