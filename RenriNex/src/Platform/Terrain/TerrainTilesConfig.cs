/*
 * Tile options as bits: Platform 3 is Tile plus TileCap, and Terrain 5 is Tile plus TileAngular.
 */
namespace RenriNex.Platform.Terrain
{
    public enum TerrainTilesConfig
    {
        None = 0,
        Tile = 1,
        TileCap = 2,
        TileAngular = 4,
        Platform = 3,
        Terrain = 5,
        Pipes = 7,
        All = 7
    }
}
