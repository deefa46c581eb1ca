/*
 * Surface input: contours with colors and splines, plus per-type surface sizes and offsets. The
 * mesh image config here is a factor: its size and pivot are multiplied by SizeX and SizeY, which
 * default to 128.
 */
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public class TerrainSurfaceParameters
    {
        public Dictionary<SurfaceMeshType, SurfaceMeshImage> ResultMeshesConfig = new Dictionary<SurfaceMeshType, SurfaceMeshImage>();
        public Dictionary<TerrainSurfaceType, Vector2> SurfaceSizesForTypes = new Dictionary<TerrainSurfaceType, Vector2>();
        public Dictionary<TerrainSurfaceType, float> SurfaceYOffsetForTypes = new Dictionary<TerrainSurfaceType, float>();
        public Dictionary<TerrainSurfaceType, float> SurfaceYPhysixOffsetForTypes = new Dictionary<TerrainSurfaceType, float>();

        public Vector[][] ContoursSourcePoints;
        public Color[] ContoursColors;
        public SplineGeometry[] Contours;

        public float SizeX = 128;
        public float SizeY = 128;

        /// <summary>
        /// The scaled size falls back to 128 by 128 when the config is null, the type is missing,
        /// or either side is under 16. A configured size of (1, 1) gives 128 by 128, while (0.1, 1)
        /// gives 12.8 on X and so falls back.
        /// </summary>
        public Vector2 GetMeshSize(SurfaceMeshType meshType)
        {
            if (ResultMeshesConfig == null) { return new Vector2(128); }
            if (!ResultMeshesConfig.ContainsKey(meshType)) { return new Vector2(128); };

            Vector2 size = ResultMeshesConfig[meshType].Size * new Vector2(SizeX, SizeY);

            if (size.x < 16 || size.y < 16) { return new Vector2(128); }

            return size;
        }

        /// <summary>
        /// Returns the pivot times SizeX and SizeY, so (0.5, 0.5) gives 64 by 64. The fallback of
        /// 64 by 64 applies only when the config is null or the type is missing.
        /// </summary>
        public Vector2 GetMeshPivot(SurfaceMeshType meshType)
        {
            if (ResultMeshesConfig == null) { return new Vector2(64); }
            if (!ResultMeshesConfig.ContainsKey(meshType)) { return new Vector2(64); };

            return ResultMeshesConfig[meshType].Pivot * new Vector2(SizeX, SizeY);
        }
    }
}
