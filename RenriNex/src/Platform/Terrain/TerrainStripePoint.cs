/*
 * Holds one terrain spline point as five float fields.
 */
namespace RenriNex.Platform.Terrain
{
    public struct TerrainStripePoint
    {
        public float x;
        public float y;
        public float wt;
        public float wb;
        public float t;
    }
}
