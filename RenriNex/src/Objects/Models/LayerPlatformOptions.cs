/*
 * Holds the settings of a platform layer: the vertex paint name, the platform atlas, physics
 * excess, spline flipping, physics and nav-edge flags, and stripe scale. GetResources hands the
 * atlas to whatever gathers the layer's resources, while ValidatePlatformAtlas tests an atlas on
 * its own.
 */
using RenriNex.Core;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Resources;
using System.Collections.Generic;
using System.Linq;

namespace RenriNex.Objects.Models
{
    [GenerateBooster]
    public class LayerPlatformOptions : IVertexPaintOptions, ILayerOptions
    {
        [BranoniaTypeConverter("VertexPaintName")]
        public string VertexPaintName { get; set; }

        [BranoniaUrl]
        [BranoniaLink]
        public ResourceFrameAnimation PlatformsAtlas { get; set; }

        public float PhysicsExcess { get; set; }

        [BranoniaDefaultValue("true")]
        public bool FlipReversedSplines { get; set; } = true;

        [BranoniaDefaultValue("true")]
        public bool CreateNavEdges { get; set; } = true;

        [BranoniaDefaultValue("true")]
        public bool CreatePhisics { get; set; } = true;

        /// <summary>
        /// The BranoniaDefaultValue text and the initializer should agree, or a freshly built object
        /// and a value restored from default could differ.
        /// </summary>
        [BranoniaDefaultValue("0.5f")]
        public float StripeScaleX { get; set; } = 0.5f;

        [BranoniaDefaultValue("0.5f")]
        public float StripeScaleY { get; set; } = 0.5f;

        /// <summary>
        /// Requires, for each of tile_00, tile_cap_right_00 and tile_cap_left_00, a frame whose
        /// name starts with that prefix; for example, a frame named tile_00_a satisfies the first
        /// check. The first prefix with no match makes it return false.
        /// </summary>
        public static bool ValidatePlatformAtlas(ResourceFrameAnimation atlas)
        {
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_00")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_cap_right_00")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_cap_left_00")) == null)
                return false;

            return true;
        }

        public IEnumerable<Resource> GetResources()
        {
            // Yields one element, PlatformsAtlas as stored, which is null if it was never set.
            return new Resource[] { PlatformsAtlas };
        }
    }
}
