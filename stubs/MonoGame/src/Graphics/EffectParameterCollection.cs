// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.EffectParameterCollection.

using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// An effect's parameters, found by name; a name the effect lacks gives null.
    /// </summary>
    public class EffectParameterCollection : IEnumerable<EffectParameter>
    {
        private readonly List<EffectParameter> _parameters;

        internal EffectParameterCollection(List<EffectParameter> parameters)
        {
            _parameters = parameters;
        }

        public int Count
        {
            get { return _parameters.Count; }
        }

        public EffectParameter this[string name]
        {
            get { return _parameters.Find(p => p.Name == name); }
        }

        public IEnumerator<EffectParameter> GetEnumerator()
        {
            return _parameters.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
