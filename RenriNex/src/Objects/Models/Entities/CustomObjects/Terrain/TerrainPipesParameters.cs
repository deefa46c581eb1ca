/*
 * Pipe input: the contours, a start offset, and a tile size that defaults to 128 by 128.
 */
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public class TerrainPipesParameters
    {
        public TerrainPipesCountour[] ContoursSourcePoints;
        public float StartOffset;

        public float SizeX = 128;
        public float SizeY = 128;
    }
}
