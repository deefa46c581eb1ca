// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.EffectTechnique.

using System.Collections.Generic;

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// The passes that each draw runs in turn; the stand-in's techniques have one.
    /// </summary>
    public class EffectTechnique
    {
        internal EffectTechnique()
        {
            Passes = new[] { new EffectPass() };
        }

        public IReadOnlyList<EffectPass> Passes { get; private set; }
    }
}
