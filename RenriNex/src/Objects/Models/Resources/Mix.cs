using RenriNex.Core;

namespace RenriNex.Objects.Models.Resources
{
    /// <summary>
    /// One directed pair of animation names with its own blend time. Nothing here checks that the
    /// names exist or that Duration is non-negative.
    /// </summary>
    [GenerateBooster]
    public class Mix
    {
        /// <summary>
        /// From Animation name
        /// </summary>
        public string AnimationFrom { get; set; }

        /// <summary>
        /// To Animation name
        /// </summary>
        public string AnimationTo { get; set; }

        /// <summary>
        /// Specific mix from one animatio to an other (in seconds)
        /// </summary>
        public float Duration { get; set; }
    }
}
