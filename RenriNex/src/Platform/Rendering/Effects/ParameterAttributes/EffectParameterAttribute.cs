/*
 * Marks a member as an effect parameter, giving its name and ParameterType; IsRequired defaults to
 * true, ParameterIndex to zero.
 */
namespace RenriNex.Platform.Rendering.Effects.ParameterAttributes
{
    using System;

    public class EffectParameterAttribute : Attribute
    {
        public string Name;
        public ParameterType Type;
        public int ParameterIndex = 0;
        public bool IsRequired;
        public EffectParameterAttribute(string name, ParameterType type, bool isRequired = true)
        {
            Name = name;
            Type = type;
            IsRequired = isRequired;
        }
    }
}
