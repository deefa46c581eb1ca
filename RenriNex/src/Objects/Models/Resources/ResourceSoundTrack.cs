using RenriNex.Core;

namespace RenriNex.Objects.Models.Resources
{
    /// <summary>
    /// Resource containing sound track data
    /// </summary>
    [GenerateBooster]
    public class ResourceSoundTrack : Resource
    {
        /// <summary>
        /// Adds no fields to Resource and, unlike sound effects, declares no supported locales.
        /// </summary>
        public ResourceSoundTrack()
        {
        }

        public ResourceSoundTrack(string name)
            : base(name)
        {
        }
    }
}
