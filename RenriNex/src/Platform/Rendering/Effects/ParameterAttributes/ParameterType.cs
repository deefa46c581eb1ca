namespace RenriNex.Platform.Rendering.Effects.ParameterAttributes
{
    /// <summary>
    /// Describes parameter types that can be used by EffectManager.
    /// </summary>
    public enum ParameterType
    {
        /// <summary>
        /// The parameter kinds recognised by EffectParameterAttribute. Members are implicitly
        /// numbered from 0, so reordering them changes their values.
        /// </summary>
        Float,
        Matrix,
        MatrixLink,
        Position,
        Texture,
        Color
    }
}
