/*
 * Byte curve kind: Stable, Linear, Cubic or Quadric.
 */
namespace RenriNex.Objects.Models.Entities
{
    public enum VolumeInterpolation : byte
    {
        Stable,
        Linear,
        Cubic,
        Quadric
    }
}
