// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.Effect.

using System;
using System.Collections.Generic;

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// A shader made from compiled effect code (an .mgfx file). The stand-in compiles and reads
    /// no shader code: it keeps the code, knows no parameters, and has one technique of one pass.
    /// </summary>
    public class Effect : GraphicsResource
    {
        private readonly byte[] _effectCode;

        /// <summary>
        /// No code (the .mgfx shader is missing) is refused with an ArgumentException.
        /// </summary>
        public Effect(GraphicsDevice graphicsDevice, byte[] effectCode)
        {
            if (effectCode == null || effectCode.Length == 0)
            {
                throw new ArgumentException("effect code is empty: the .mgfx shader is missing", "effectCode");
            }
            _effectCode = effectCode;
            Parameters = new EffectParameterCollection(new List<EffectParameter>());
            CurrentTechnique = new EffectTechnique();
        }

        public EffectParameterCollection Parameters { get; private set; }

        public EffectTechnique CurrentTechnique { get; private set; }
    }
}
