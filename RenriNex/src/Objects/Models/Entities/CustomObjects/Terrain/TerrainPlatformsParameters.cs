/*
 * Platform input: source contours, a flip flag, and an image config for each mesh type whose size
 * and pivot are multiplied by the X and Y scale factors.
 */
using System.Collections.Generic;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public class TerrainPlatformsParameters
    {
        public Dictionary<PlatformMeshType, SurfaceMeshImage> ResultMeshesConfig = new Dictionary<PlatformMeshType, SurfaceMeshImage>();
        public Vector[][] ContoursSourcePoints;

        public float ScaleX = 1f;
        public float ScaleY = 1f;

        public bool FlipReversed;

        /// <summary>
        /// Returns the configured size times the scale. It falls back to 128 by 128 when the config
        /// is null, the type is missing, or either scaled side is under 16; for example, 64 by 32
        /// at scale 0.25 gives 16 by 8, so 128 is used.
        /// </summary>
        public Vector2 GetMeshSize(PlatformMeshType meshType)
        {
            if (ResultMeshesConfig == null) { return new Vector2(128); }
            if (!ResultMeshesConfig.ContainsKey(meshType)) { return new Vector2(128); };

            Vector2 size = ResultMeshesConfig[meshType].Size * new Vector2(ScaleX, ScaleY);

            if (size.x < 16 || size.y < 16) { return new Vector2(128); }

            return size;
        }

        /// <summary>
        /// Returns the pivot times the scale, with 64 by 64 as the fallback; unlike the size, the
        /// pivot has no minimum check.
        /// </summary>
        public Vector2 GetMeshPivot(PlatformMeshType meshType)
        {
            if (ResultMeshesConfig == null) { return new Vector2(64); }
            if (!ResultMeshesConfig.ContainsKey(meshType)) { return new Vector2(64); };

            return ResultMeshesConfig[meshType].Pivot * new Vector2(ScaleX, ScaleY);
        }
    }
}
