/*
 * Byte audio format; None is zero and therefore the default.
 */
namespace RenriNex.Objects.Models {
    public enum SoundEffectsFormat : byte {
        None,
        Wave,
        Mp3,
        Ogg
    }
}
