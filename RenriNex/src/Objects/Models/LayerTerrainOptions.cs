/*
 * Holds the settings of a terrain layer, which draws from two resources: a stripe atlas of edge
 * and cap frames and a front tile image. Besides the vertex paint name and the physics and
 * nav-edge flags, it carries separate scale pairs for stripes and tiles and an integer tile detail
 * level. GetResources returns both images, and ValidateTerrainAtlas checks the frame names in the
 * stripe atlas.
 */
using RenriNex.Core;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Resources;
using System.Collections.Generic;
using System.Linq;

namespace RenriNex.Objects.Models
{
    [GenerateBooster]
    public class LayerTerrainOptions : IVertexPaintOptions, ILayerOptions
    {
        [BranoniaTypeConverter("VertexPaintName")]
        public string VertexPaintName { get; set; }

        [BranoniaUrl]
        [BranoniaLink]
        public ResourceFrameAnimation StripeAtlas { get; set; }

        [BranoniaUrl]
        [BranoniaLink]
        public ResourceImage TilesFront { get; set; }

        public bool PlatformPhysics { get; set; }

        [BranoniaDefaultValue("true")]
        public bool CreateNavEdges { get; set; } = true;
        
     
        [BranoniaDefaultValue("true")]
        public bool CreatePhisics { get; set; } = true;

        [BranoniaDefaultValue("0.5f")]
        public float StripeScaleX { get; set; } = 0.5f;

        [BranoniaDefaultValue("0.5f")]
        public float StripeScaleY { get; set; } = 0.5f;

        /// <summary>
        /// These scales apply to the front tiles and are stored apart from StripeScaleX and
        /// StripeScaleY, so each texture can be set independently.
        /// </summary>
        [BranoniaDefaultValue("0.5f")]
        public float TilesScaleX { get; set; } = 0.5f;

        [BranoniaDefaultValue("0.5f")]
        public float TilesScaleY { get; set; } = 0.5f;

        [BranoniaDefaultValue("1")]
        public int TilesDetail { get; set; } = 1;


        /// <summary>
        /// Checks the atlas prefix by prefix and returns false at the first prefix that no
        /// sub-resource name starts with; a result of true means every listed prefix matched. A
        /// null atlas is not handled.
        /// </summary>
        public static bool ValidateTerrainAtlas(ResourceFrameAnimation atlas)
        {
            // Because matching is by prefix, a frame such as tile_top_cap_top_left also meets this
            // check, so only the cap checks below actually require those cap frames; tile_bottom
            // works the same way.
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_top")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_right")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_left")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_bottom")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_bottom")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_top_cap_top_left")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_top_cap_top_right")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_top_cap_bottom_left")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_top_cap_bottom_right")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_bottom_cap_top_left")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_bottom_cap_top_right")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_bottom_cap_bottom_left")) == null)
                return false;
            if (atlas.SubResources.FirstOrDefault(f => f.Name.StartsWith("tile_bottom_cap_bottom_right")) == null)
                return false;

            return true;
        }

        public IEnumerable<Resource> GetResources()
        {
            // TilesFront comes first, then StripeAtlas; either element is null if that property is
            // unset.
            return new Resource[] { TilesFront, StripeAtlas };
        }
    }
}
