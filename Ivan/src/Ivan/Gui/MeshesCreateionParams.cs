/*
 * Holds shape settings for building map meshes: a size, a vertical texture band given as top and
 * bottom fractions, a depth and an offset. A separate type describes a spline by its points,
 * tension and closure. MapConstants keeps four shared presets.
 */
using RenriNex.Mathematics;

namespace Ivan.Gui
{
    public class MeshesCreateionParams
    {
        public float Width;
        public float Height;
        public float TextureTop;
        public float TextureBottom;
        public float Z;
        public Vector Offset = Vector.Empty;
    }

    public class SplineInfo
    {
        public Vector[] Points;
        public float Tension;
        public bool Closed;
    }

    /// <summary>
    /// The presets are mutable public static objects, so a change to one is seen by every user.
    /// Only Ladder sets an Offset, and none sets Z, which stays 0.
    /// </summary>
    public static class MapConstants
    {
        public static MeshesCreateionParams Ladder = new MeshesCreateionParams
        {
            Offset = new Vector(0, -10), Width = 38.5f, Height = 82, TextureTop = 0.35f, TextureBottom = 0.61f
        };

        public static MeshesCreateionParams Platforms = new MeshesCreateionParams
        {
            Width = 14, Height = 14, TextureTop = 0.33f, TextureBottom = 0.66f
        };

        public static MeshesCreateionParams Rails = new MeshesCreateionParams
        {
            Width = 11.5f, Height = 11.5f, TextureTop = 0.33f, TextureBottom = 0.66f
        };

        public static MeshesCreateionParams Lifts = new MeshesCreateionParams
        {
            Width = 19, Height = 75, TextureTop = 0.35f, TextureBottom = 0.65f
        };
    }
}
