/*
 * Sorts a layer's atlas sub-images into named tile slots and lets callers pick one image of a slot
 * at random. A TerrainTilesIndexer comes from one of the static Create overloads, which choose an
 * Init method by layer type. Each Init sets Images first and only then builds one
 * TerrainTilesIndexerItem per slot by name prefix, because every item matches against and indexes
 * into that array. An item keeps its matching images and their positions in Images, and GetReel
 * plus GetRandom turn a randomizer reel and a key into one of those positions. Slots an Init never
 * assigns stay null, while assigned slots with no matching image hold an empty item.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Engine.Terrain
{
    /// <summary>
    /// Holds the atlas images whose names are a prefix plus exactly two characters, with their
    /// positions in the full image array.
    /// </summary>
    public class TerrainTilesIndexerItem
    {
        /// <summary>
        /// First matching image, or null when none match; BackgroundBuildTerrain falls back to the
        /// top tile when a bottom, left or right Tile is null.
        /// </summary>
        public ResourceImage Tile;
        public ResourceImage[] Tiles;
        /// <summary>
        /// Positions in the images array given to the constructor, in the same order as Tiles.
        /// </summary>
        private int[] _indices;
        /// <summary>
        /// Passed unchanged to the randomizer as the reel quantity; every slot built in this file
        /// passes 1.
        /// </summary>
        private int _quantity;

        /// <summary>
        /// Exactly two characters must follow the prefix, so "tile_" matches "tile_01" but not
        /// "tile_cap_left_01", which keeps the platform cap tiles out of the centre set.
        /// </summary>
        public bool Mach(string name, string baseName)
        {
            // Worked example: "tile_top_05" against "tile_top_" has length 11, which is 9 + 2, so
            // it matches; "tile_top_5" with length 10 does not.
            return name.StartsWith(baseName) && name.Length == baseName.Length + 2;
        }

        public TerrainTilesIndexerItem(ResourceImage[] images, string match, int quantity)
        {
            _quantity = quantity;
            // Null entries, which come from non-image sub-resources, are dropped before Mach reads
            // their names.
            Tiles = images.Where(r => r != null && Mach(r.Name, match)).ToArray();
            Tile = Tiles.FirstOrDefault();
            // Indices point into the whole images array, so a leading fill tile shifts them by
            // one.
            _indices = Tiles.Select(t => Array.IndexOf(images, t)).ToArray();
        }

        // random

        public RandomReel GetReel(Randomizer randomizer)
        {
            // The reel is sized to the number of matching tiles; when that is 0, GetRandom returns
            // -1 before the reel is used.
            return randomizer.GetReel(_indices.Length, _quantity);
        }
        
        public int GetRandom(object baseKey, RandomReel reel)
        {
            // -1 means the atlas has no tile for this slot; callers must check for it before
            // indexing.
            if (_indices.Length == 0)
                return -1;

            // The value from reel.Get indexes _indices directly, so it has to stay below
            // _indices.Length, the length GetReel passed when it built the reel.
            return _indices[reel.Get(baseKey)];
        }
    }

    /// <summary>
    /// Maps atlas images to stripe, cap and corner slots for each layer type. Slots not set for a
    /// type stay null.
    /// </summary>
    public class TerrainTilesIndexer
    {
        public IndexerType Type;
        public ResourceImage[] Images;
        /// <summary>
        /// Position of the fill tile in Images, or -1 when there is none; only InitTerrain can set
        /// it to 0.
        /// </summary>
        public int FillTileIndex;
        /// <summary>
        /// True for every platform layer; terrain and pipe layers copy it from their options.
        /// </summary>
        public bool PlatformPhysics;

        public TerrainTilesIndexerItem CapLeft;
        public TerrainTilesIndexerItem CapRight;
        public TerrainTilesIndexerItem CapTop;
        public TerrainTilesIndexerItem CapBottom;

        public TerrainTilesIndexerItem TileTop;
        public TerrainTilesIndexerItem TileBottom;
        public TerrainTilesIndexerItem TileLeft;
        public TerrainTilesIndexerItem TileRight;

        public TerrainTilesIndexerItem AngularLeftToTop;
        public TerrainTilesIndexerItem AngularTopToRight;
        public TerrainTilesIndexerItem AngularRightToBottom;
        public TerrainTilesIndexerItem AngularBottomToLeft;

        public TerrainTilesIndexerItem AngularLeftToBottom;
        public TerrainTilesIndexerItem AngularBottomToRight;
        public TerrainTilesIndexerItem AngularRightToTop;
        public TerrainTilesIndexerItem AngularTopToLeft;


        /// <summary>
        /// Layer types other than the three listed give null, so callers must check the result.
        /// </summary>
        public static TerrainTilesIndexer Create(Spline spline)
        {
            Layer layer = spline.GetLayer();
            switch (layer.LayerType)
            {
                case LayerType.Platforms:
                    return Create(layer.LayerOptions as LayerPlatformOptions);
                case LayerType.Terrain:
                    return Create(layer.LayerOptions as LayerTerrainOptions);
                case LayerType.Pipes:
                    return Create(layer.LayerOptions as LayerPipesOptions);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gives an image only for polygon-mesh layers; every other layer type, or options that are
        /// not LayerPolygonMeshOptions, yields null.
        /// </summary>
        public static ResourceImage GetPolygonMeshImage(Spline spline)
        {
            Layer layer = spline.GetLayer();
            switch (layer.LayerType)
            {
                case LayerType.PolygonsMesh:
                    return (layer.LayerOptions as LayerPolygonMeshOptions)?.Image;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Each overload starts from a new instance, so no slot filled for one layer type carries
        /// over into another.
        /// </summary>
        public static TerrainTilesIndexer Create(LayerTerrainOptions config)
        {
            return new TerrainTilesIndexer().InitTerrain(config);
        }

        public static TerrainTilesIndexer Create(LayerPlatformOptions config)
        {
            return new TerrainTilesIndexer().InitPlatforms(config);
        }

        public static TerrainTilesIndexer Create(LayerPipesOptions config)
        {
            return new TerrainTilesIndexer().InitPipes(config);
        }

        private TerrainTilesIndexer InitPlatforms(LayerPlatformOptions config)
        {
            Type = IndexerType.Platform;
            // Platform atlases never include a fill tile.
            FillTileIndex = -1;
            PlatformPhysics = true;

            // Expects PlatformsAtlas to be non-null; BackgroundBuildPlatform checks this first.
            // Non-image sub-resources become null entries.
            Images = config.PlatformsAtlas.SubResources.Select(r => r as ResourceImage).ToArray();

            TileTop = new TerrainTilesIndexerItem(Images, "tile_", 1);
            // Platforms fill only TileTop, CapLeft and CapRight; the bottom, side and corner slots
            // stay null.
            CapLeft = new TerrainTilesIndexerItem(Images, "tile_cap_left_", 1);
            CapRight = new TerrainTilesIndexerItem(Images, "tile_cap_right_", 1);

            return this;
        }

        private TerrainTilesIndexer InitTerrain(LayerTerrainOptions config)
        {
            Type = IndexerType.Terrain;
            FillTileIndex = -1;

            // With no stripe atlas this stays empty, so every stripe slot gets an empty item with
            // a null Tile, which BackgroundBuildTerrain treats as having no stripes.
            var images = new ResourceImage[0];
            if (config.StripeAtlas != null)
                images = config.StripeAtlas.SubResources.Select(r => r as ResourceImage).ToArray();

            var filterN = new ResourceImage[0];

            PlatformPhysics = config.PlatformPhysics;
            if (config.TilesFront != null)
            {
                // The fill tile is put first so that FillTileIndex 0 refers to it within Images.
                FillTileIndex = 0;
                filterN = new[] { config.TilesFront };
            }

            // Worked example: a fill tile plus a three-image atlas gives Images of length 4, with
            // the atlas images at positions 1 to 3.
            images = filterN.Concat(images).ToArray();

            Images = images;

            // Since exactly two characters must follow the prefix, "tile_top_" does not take the
            // longer corner names that start the same way, such as "tile_top_cap_top_right_01".
            TileTop = new TerrainTilesIndexerItem(Images, "tile_top_", 1);
            TileBottom = new TerrainTilesIndexerItem(Images, "tile_bottom_", 1);
            TileLeft = new TerrainTilesIndexerItem(Images, "tile_left_", 1);
            TileRight = new TerrainTilesIndexerItem(Images, "tile_right_", 1);

            // Corner images are named after the stripe they belong to, so the top-stripe corners
            // here and the bottom-stripe corners below come from separate image sets.
            AngularTopToRight = new TerrainTilesIndexerItem(Images, "tile_top_cap_top_right_", 1);
            AngularTopToLeft = new TerrainTilesIndexerItem(Images, "tile_top_cap_bottom_left_", 1);
            AngularLeftToTop = new TerrainTilesIndexerItem(Images, "tile_top_cap_top_left_", 1);
            AngularRightToTop = new TerrainTilesIndexerItem(Images, "tile_top_cap_bottom_right_", 1);

            AngularRightToBottom = new TerrainTilesIndexerItem(Images, "tile_bottom_cap_bottom_right_", 1);
            AngularBottomToLeft = new TerrainTilesIndexerItem(Images, "tile_bottom_cap_bottom_left_", 1);
            AngularBottomToRight = new TerrainTilesIndexerItem(Images, "tile_bottom_cap_top_right_", 1);
            AngularLeftToBottom = new TerrainTilesIndexerItem(Images, "tile_bottom_cap_top_left_", 1);

            return this;
        }

        private TerrainTilesIndexer InitPipes(LayerPipesOptions config)
        {
            Type = IndexerType.Pipes;
            FillTileIndex = -1;

            var images = new ResourceImage[0];
            PlatformPhysics = config.PlatformPhysics;
            if (config.PipeAtlas != null)
                images = config.PipeAtlas.SubResources.Select(r => r as ResourceImage).ToArray();

            // Pipes add no fill tile, so FillTileIndex stays -1 and positions match the atlas
            // order directly.
            Images = images;

            // Pipes reuse one set of images for opposite sides and for paired corners, so each
            // pair of slots below shares a prefix.
            TileTop = new TerrainTilesIndexerItem(Images, "tile_top_bottom_", 1);
            TileBottom = new TerrainTilesIndexerItem(Images, "tile_top_bottom_", 1);
            TileLeft = new TerrainTilesIndexerItem(Images, "tile_left_right_", 1);
            TileRight = new TerrainTilesIndexerItem(Images, "tile_left_right_", 1);

            // Start and end images of the top-bottom set fill CapLeft and CapRight, while those of
            // the left-right set fill CapTop and CapBottom.
            CapLeft = new TerrainTilesIndexerItem(Images, "tile_start_top_bottom_", 1);
            CapRight = new TerrainTilesIndexerItem(Images, "tile_end_top_bottom_", 1);
            CapTop = new TerrainTilesIndexerItem(Images, "tile_start_left_right_", 1);
            CapBottom = new TerrainTilesIndexerItem(Images, "tile_end_left_right_", 1);

            // Worked example: every image named "tile_cap_left_top_" plus two characters lands in
            // both AngularLeftToTop and AngularBottomToRight, so both slots hold the same
            // positions and draw from the same images.
            AngularLeftToTop = new TerrainTilesIndexerItem(Images, "tile_cap_left_top_", 1);
            AngularBottomToRight = new TerrainTilesIndexerItem(Images, "tile_cap_left_top_", 1);
            AngularTopToRight = new TerrainTilesIndexerItem(Images, "tile_cap_right_top_", 1);
            AngularLeftToBottom = new TerrainTilesIndexerItem(Images, "tile_cap_right_top_", 1);
            AngularRightToBottom = new TerrainTilesIndexerItem(Images, "tile_cap_right_bottom_", 1);
            AngularTopToLeft = new TerrainTilesIndexerItem(Images, "tile_cap_right_bottom_", 1);
            AngularBottomToLeft = new TerrainTilesIndexerItem(Images, "tile_cap_left_bottom_", 1);
            AngularRightToTop = new TerrainTilesIndexerItem(Images, "tile_cap_left_bottom_", 1);

            return this;
        }
    }
}
