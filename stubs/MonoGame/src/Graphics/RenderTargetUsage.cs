// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.RenderTargetUsage.

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// DiscardContents (the default) loses a target's contents each time it is set; PreserveContents keeps them.
    /// </summary>
    public enum RenderTargetUsage
    {
        DiscardContents,
        PreserveContents
    }
}
