/*
 * Carries the image that textures each fish segment; FishBehavior reads it through
 * Options.InternalOptions when it builds segment meshes.
 */
namespace StandartBehaviors.Realsense
{
    using RenriNex.Objects.Models;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Resources;

    public class FishBehaviorInternalOptions : PrefabInternalOptions
    {
        public ResourceImage SegmentImage { get; set; }
    }
}
