/*
 * Base for links between one reflected property of an effect's parameter holder and one native
 * shader parameter; subclasses read the property in Apply and convert it to the native type.
 */
using System;
using System.Reflection;
using Microsoft.Xna.Framework.Graphics;
using RenriNex.Platform.Rendering.Effects.ParameterAttributes;

namespace RenriNex.Platform.Rendering.Effects.ParameterMapping
{
    abstract class EffectParameterMapping
    {
        public string Name;
        public EffectParameter NativeParameter;
        public PropertyInfo PropertyInfo;

        public abstract void Apply(RenderTarget renderTarget, object parametersHolder);

        /// <summary>
        /// Two nulls count as equal; otherwise the boxed values are compared with their own Equals.
        /// </summary>
        public bool Equal(object parametersHolder1, object parametersHolder2)
        {
            var value1 = PropertyInfo.GetValue(parametersHolder1);
            var value2 = PropertyInfo.GetValue(parametersHolder2);

            return value1 != null
                   ? value1.Equals(value2)
                   : (value2 == null);
        }
    }
}
