// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.EffectParameter.

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// One named input of an effect; it keeps the last value it is given.
    /// </summary>
    public class EffectParameter
    {
        private object _value;

        internal EffectParameter(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public void SetValue(float value)
        {
            _value = value;
        }

        public void SetValue(Vector3 value)
        {
            _value = value;
        }

        public void SetValue(Vector4 value)
        {
            _value = value;
        }

        public void SetValue(Matrix value)
        {
            _value = value;
        }

        public void SetValue(Texture value)
        {
            _value = value;
        }
    }
}
