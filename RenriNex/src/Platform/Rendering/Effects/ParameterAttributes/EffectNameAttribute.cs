namespace RenriNex.Platform.Rendering.Effects.ParameterAttributes
{
    using System;

    /// <summary>
    /// Names the shader effect a parameters class belongs to; the platform loads the effect
    /// resource by this name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class EffectNameAttribute : Attribute
    {
        public string Name;

        public EffectNameAttribute(string name)
        {
            Name = name;
        }
    }
}
