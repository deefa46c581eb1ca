/*
 * Rails input: the source contours, a Z value, and a tile size that defaults to 128.
 */
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public class TerrainRailsParameters
    {
        public Vector[][] ContoursSourcePoints;
        public float Z;

        public float SizeX = 128f;
        public float SizeY = 128f;
    }
}
