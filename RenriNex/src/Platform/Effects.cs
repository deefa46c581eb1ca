/*
 * Holds the platform's named effect instances. Most of them can only be assigned inside their
 * assembly; BasicAlphaMask has a public setter.
 */
using System;
using RenriNex.Platform.Rendering.Effects;
using System.Collections.Generic;
using RenriNex.Platform.Rendering;

namespace RenriNex.Platform
{    
    public class Effects
    {
        public ISolidEffect Solid { get; internal set; }

        public ISpriteBatchEffect SpriteBatch { get; internal set; }

        public IEffectBasic Basic { get; internal set; }
		
        /// <summary>
        /// Uses the same effect interface as Basic, so either can serve where an IEffectBasic is
        /// expected.
        /// </summary>
        public IEffectBasic HardwareCamera{ get; internal set; }

        public IEffectFog Fog { get; internal set; }

        public IEffectHighlight Highlight { get; internal set; }

		public IEffectBasicAlphaMask BasicAlphaMask { get; set; }
		
		private Dictionary<Type, object> _abstractEffects = new Dictionary<Type, object>();
    }
}
