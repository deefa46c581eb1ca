/*
 * Extends the prefab internal options with one ResourceImage setting, SegmentImage.
 */
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;

namespace StandartBehaviors.Realsense
{
    public class PlayerBehaviorInternalOptions : PrefabInternalOptions
    {
        public ResourceImage SegmentImage { get; set; }
    }
}
