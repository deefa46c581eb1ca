using RenriNex.Core;
using RenriNex.Engine.Graphics;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.Objects.Models.Abstracts
{
    /// <summary>
    /// Where a control sends its pointer input instead of handling it: the camera (and its scene
    /// object) to pick through, with an input cache of its own.
    /// </summary>
    [GenerateBooster]
    public class MotionRedirectParameters
    {
        public Camera CameraObject { get; set; }

        public CameraBase Camera { get; set; }

        public InputCache InputCache { get; set; } = new InputCache();

        /// <summary>
        /// Forgets the targets and the handled state.
        /// </summary>
        public void Clear()
        {
            CameraObject = null;
            Camera = null;
            InputCache?.Clear();
        }
    }
}
