/*
 * Holds the inner and outer extents around a tile's pivot and its span along the stripe, which a
 * task passes to the stripe builder for one side.
 */
namespace RenriNex.Engine.Terrain
{
    public class WidthConfig
    {

        public WidthConfig(float inWidth, float outWidth, float width)
        {
            Width = width;
            InWidth = inWidth;
            OutWidth = outWidth;
        }

        public float Width;
        public float InWidth;
        public float OutWidth;
    }
}
