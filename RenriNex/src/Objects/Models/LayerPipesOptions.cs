/*
 * Holds the settings of a pipe layer: the vertex paint name, the frame-animation atlas the pipe is
 * drawn from, physics and nav-edge flags, and stripe scale. GetResources reports the atlas as the
 * layer's resource, and the static ValidatePipeAtlas separately checks whether a given atlas has
 * the frames a pipe needs.
 */
using RenriNex.Core;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Resources;
using System.Collections.Generic;
using System.Linq;

namespace RenriNex.Objects.Models
{
    [GenerateBooster]
    public class LayerPipesOptions : IVertexPaintOptions, ILayerOptions
    {
        [BranoniaTypeConverter("VertexPaintName")]
        public string VertexPaintName { get; set; }

        [BranoniaUrl]
        [BranoniaLink]
        public ResourceFrameAnimation PipeAtlas { get; set; }

        public bool PlatformPhysics { get; set; }

        [BranoniaDefaultValue("true")]
        public bool CreateNavEdges { get; set; } = true;


        [BranoniaDefaultValue("true")]
        public bool CreatePhisics { get; set; } = true;

        [BranoniaDefaultValue("0.5f")]
        public float StripeScaleX { get; set; } = 0.5f;

        [BranoniaDefaultValue("0.5f")]
        public float StripeScaleY { get; set; } = 0.5f;

        public IEnumerable<Resource> GetResources()
        {
            // The array always has one element, the PipeAtlas value as stored; it is null when no
            // atlas is set, because nothing is filtered out.
            return new Resource[] { PipeAtlas };
        }

        /// <summary>
        /// Returns true only when, for each required prefix, at least one sub-resource name starts
        /// with it. It returns false at the first prefix with no match, so the later checks are
        /// skipped. The atlas must not be null, because its SubResources are read without a check.
        /// </summary>
        public static bool ValidatePipeAtlas(ResourceFrameAnimation atlas)
        {
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_top_bottom_")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_left_right_")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_cap_left_top")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_cap_right_top")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_start_top_bottom")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_start_left_right")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_cap_left_bottom")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_cap_right_bottom")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_end_top_bottom")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_end_left_right")) == null)
                return false;

            return true;
        }
    }
}
