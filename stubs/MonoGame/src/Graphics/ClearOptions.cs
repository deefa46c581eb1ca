// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.ClearOptions.

using System;

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// Which buffers a clear resets; combined with |.
    /// </summary>
    [Flags]
    public enum ClearOptions
    {
        Target = 1,
        DepthBuffer = 2
    }
}
