/*
 * Holds the working data for filling terrain contours over a regular grid of tiles. CreateTiles
 * sets the grid origin, step and tile counts and allocates an empty tile array. GetOrCreateTile
 * then fills that array lazily, giving each new tile its rectangular cell contour and recording it
 * in CreatedTiles. The index helpers map coordinates to tile indices with floor, so points before
 * the start give negative indices, which the range check rejects. Cross points are grouped in
 * dictionaries keyed by a float coordinate, and heights are stored under a long key built from two
 * truncated coordinates.
 */
using System;
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    /// <summary>
    /// Pairs a float value with the list of points recorded for it.
    /// </summary>
    public class TerrainFillCrossData
    {
        public float Value;
        public List<Vector> Crosses = new List<Vector>();
    }

    /// <summary>
    /// Per-tile data: local and global grid indices, an inside flag, a mesh, a four-corner contour
    /// and a vertex list.
    /// </summary>
    public class TerrainFillCrossTileData
    {
        public bool Inside;
        public int IndexX;
        public int IndexY;

        public int GlobalIndexX;
        public int GlobalIndexY;

        public MeshData Mesh = new MeshData();

        /// <summary>
        /// Starts as four empty entries; GetOrCreateTile replaces it with the tile's cell
        /// rectangle.
        /// </summary>
        public Vector[] Contour = new Vector[4];

        public List<Vector> Vertices = new List<Vector>();
    }

    public class TerrainFillCalcData
    {
        public EdgesXCrosser EdgesXCrosser;

        public TerrainFillCrossTileData[] Tiles;

        public int SizeX;
        public int SizeY;

        public float StartX;
        public float StartY;

        public float StepX;
        public float StepY;

        public float Z;

        /// <summary>
        /// Returns null when the indices are out of range or the tile was never created.
        /// </summary>
        public TerrainFillCrossTileData this[int ix, int iy]
        {
            get
            {
                // Tiles are stored row-major: with SizeX 4, tile (1, 2) is at index 2*4+1 = 9.
                if (TilesRangeCheck(ix, iy)) { return Tiles[iy * SizeX + ix]; }

                return null;
            }
        }

        public List<Vector> XCullCrosses = new List<Vector>();
        public Dictionary<float, TerrainFillCrossData> XCrosses = new Dictionary<float, TerrainFillCrossData>();
        public Dictionary<float, TerrainFillCrossData> YCrosses = new Dictionary<float, TerrainFillCrossData>();

        public List<TerrainFillCrossTileData> CreatedTiles = new List<TerrainFillCrossTileData>();

        public Vector[][] SourceCountours;

        public bool TilesRangeCheck(int ix, int iy)
        {
            // Also false before CreateTiles, when there is no tile array.
            if (Tiles == null) { return false; }
            if (ix < 0) { return false; }
            if (ix >= SizeX) { return false; }
            if (iy < 0) { return false; }
            if (iy >= SizeY) { return false; }

            return true;
        }

        /// <summary>
        /// Like GetTileXIndex but measured from the given start: x = -10 with start 0 and step 256
        /// gives floor(-0.04) = -1.
        /// </summary>
        public int GetGlobalTileXIndex(float x, float startX)
        {
            return (int)MathF.Floor((x - startX) / StepX);
        }

        public int GetGlobalTileYIndex(float y, float startY)
        {
            return (int)MathF.Floor((y - startY) / StepY);
        }

        public int GetTileXIndex(float x)
        {
            return (int)MathF.Floor((x - StartX) / StepX);
        }

        public int GetTileYIndex(float y)
        {
            return (int)MathF.Floor((y - StartY) / StepY);
        }

        public TerrainFillCrossTileData GetOrCreateTile(int ix, int iy)
        {
            // Out-of-range indices give null, and an existing tile is returned unchanged.
            if (!TilesRangeCheck(ix, iy)) { return null; }

            int index = iy * SizeX + ix;

            if (Tiles[index] != null)
            {
                return Tiles[index];
            }

            // A new tile covers the cell from (StartX + ix*StepX, StartY + iy*StepY) with size
            // StepX by StepY at depth Z; its Inside and global indices stay at their defaults
            // here.
            var tile = new TerrainFillCrossTileData
            {
                IndexX = ix,
                IndexY = iy,

                Contour = Bounds.CreateVertices(StartX + (ix * StepX),
                                                StartY + (iy * StepY),
                                                StepX,
                                                StepY,
                                                Z
                                                ),
            };

            CreatedTiles.Add(tile);

            return Tiles[index] = tile;
        }

        public void CreateTiles(float startX, float startY, float stepX, float stepY, float z, int sizeX, int sizeY)
        {
            // The tile count is the extent divided by the step, floored: an extent of 1000 with
            // step 256 gives 3 tiles, so the last 232 units get no tile.
            SizeX = (int)MathF.Floor(sizeX / stepX);
            SizeY = (int)MathF.Floor(sizeY / stepY);

            // A fresh array drops the previous tiles, but CreatedTiles and the cross collections
            // are not cleared here.
            Tiles = new TerrainFillCrossTileData[SizeX * SizeY];

            StartX = startX;
            StartY = startY;
            StepX = stepX;
            StepY = stepY;

            Z = z;
        }

        public Dictionary<long, float> HeightMap = new Dictionary<long, float>();

        public float GetHeight(float ix, float iy)
        {
            // Both coordinates are cast to long, which truncates them (3.7 becomes 3); x goes to
            // the upper 32 bits, so (3, 5) becomes 3*2^32 + 5. Unknown keys read as 0.
            long key = ((long)ix << 32) + (long)iy;

            if (HeightMap.ContainsKey(key)) { return HeightMap[key]; }

            return 0;
        }

        public void SetHeight(float ix, float iy, float h)
        {
            long key = ((long)ix << 32) + (long)iy;

            // Only the first height stored for a key is kept; later calls with the same key are
            // ignored.
            if (!HeightMap.ContainsKey(key))
            {
                HeightMap.Add(key, h);
            }
        }

    }
}
