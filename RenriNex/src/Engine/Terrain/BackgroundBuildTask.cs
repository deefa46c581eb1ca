/*
 * Base for per-layer background terrain jobs. CreateTask picks the subclass for a layer type; the
 * caller loads the task with a spline, executes it against a stripe builder and then reads Result.
 */
namespace RenriNex.Engine.Terrain
{
    #region Using Directives

    using RenriNex.Mathematics;
    using RenriNex.Objects.Models;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Platform.Terrain;

    #endregion

    public abstract class BackgroundBuildTask
    {
        public string Key;
        /// <summary>
        /// Starts true; subclasses clear it when Load rejects its input.
        /// </summary>
        public bool Valid = true;

        public TerrainResult Result;

        public abstract void Load(Spline spline);

        public abstract void Execute(ITerrainStripeBuilder builder);

        /// <summary>
        /// By default a task keeps its own spline. Overrides may redirect it, or return null.
        /// </summary>
        public virtual Spline RetargetSpline(Spline spline)
        {
            return spline;
        }

        public static BackgroundBuildTask CreateTask(LayerType type)
        {
            switch (type)
            {
                case LayerType.Terrain:
                    return new BackgroundBuildTerrain();
                case LayerType.Platforms:
                    return new BackgroundBuildPlatform();
                case LayerType.Pipes:
                    return new BackgroundBuildPipe();
                case LayerType.PolygonsMesh:
                    return new BackgroundBuildPolygonMesh();
            }

            // Any other layer type yields null.
            return null;
        }

        /// <summary>
        /// True when name starts with baseName and has exactly two more characters. For example,
        /// "rock01" matches "rock", but "rock1" does not.
        /// </summary>
        public bool Mach(string name, string baseName)
        {
            return name.StartsWith(baseName) && name.Length == baseName.Length + 2;
        }
    }
}
