// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.EffectPass.

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// One pass of a technique.
    /// </summary>
    public class EffectPass
    {
        internal EffectPass()
        {
        }

        /// <summary>
        /// Would load the pass's shaders and parameter values before a draw; the stand-in compiled
        /// no shaders and draws nothing, so there is nothing to load.
        /// </summary>
        public void Apply()
        {
        }
    }
}
