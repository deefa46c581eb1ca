/*
 * Value type holding the previous, next and own normal vectors.
 */
namespace RenriNex.Mathematics.Geometry
{
    public struct NormalData2D
    {
        public Vector PrevNormal;
        public Vector NextNormal;
        public Vector Normal;
    }
}
