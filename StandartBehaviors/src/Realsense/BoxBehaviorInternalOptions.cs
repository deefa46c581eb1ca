/*
 * Per-instance box options that hold a single entity reference.
 */
using RenriNex.Objects.Models.Abstracts;

namespace  StandartBehaviors.Realsense
{
    public class BoxBehaviorInternalOptions : PrefabInternalOptions
    {
        public VisualObject Entity { get; set; }
    }
}
