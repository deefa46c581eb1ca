/*
 * Enumerates byte-sized texture compression formats; None is explicitly zero and the rest follow
 * in order.
 */
namespace RenriNex.Utilities
{
    public enum PlatformTextureCompressions : byte
    {
        None = 0,
        Pvrtc,
        Atc,
        Etc2,
        Dxt,
        Etc1
    }
}
