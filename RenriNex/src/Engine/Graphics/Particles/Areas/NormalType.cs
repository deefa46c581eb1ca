/*
 * Byte-sized normal source: taken from the shape, or from the global X or Y axis.
 */
namespace RenriNex.Engine.Graphics.Particles.Areas
{
    public enum NormalType : byte
    {
        FromShape,
        GlobalX,
        GlobalY
    }
}
