/*
 * Byte-sized area shapes: circle and rectangle, each with a Poly variant.
 */
namespace RenriNex.Engine.Graphics.Particles.Areas
{
    public enum AreaType : byte
    {
        Circle,
        Rectangle,
        CirclePoly,
        RectanglePoly
    }
}
