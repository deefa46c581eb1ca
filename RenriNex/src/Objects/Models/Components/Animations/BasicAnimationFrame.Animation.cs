/*
 * Raw storage for a frame's time and sound, which the FrameTime and Sound properties read and
 * write.
 */
namespace RenriNex.Objects.Models.Components.Animations
{
    using RenriNex.Core;
    using RenriNex.Objects.Models.Resources;

    public partial class BasicAnimationFrame
    {
        public float Time;
        internal ResourceSoundEffect SoundInternal;
    }
}
