/*
 * Builds an effect whose shader parameters are mapped from the properties of a separate container
 * type T rather than from the effect class itself, because T is passed to the base constructor as
 * the type to reflect over. When ApplyersStorage has an applier for T, comparison and application
 * go through it. Otherwise they fall back to the base class's generic mappings.
 */
using RenriNex.Platform.Rendering.Effects.ParameterAttributes;
using Microsoft.Xna.Framework.Graphics;

namespace RenriNex.Platform.Rendering.Effects
{
    public class AbstractEffect<T>:Effect, IAbstractEffect<T> where T:class
    {
        public AbstractEffect( IGraphicsDeviceHolder graphicsDeviceService, string embeddedResourceName=null ) : base( graphicsDeviceService, embeddedResourceName,typeof(T))
        {
            // Each instance owns its applier, which caches the native parameters of this instance.
            _applayer = ApplyersStorage.CreateApplyer<T>();
            if (_applayer!=null)
            {
                _applayer.CacheParameters(this);
            }
        }

        /// <summary>
        /// Null for container types without a registered applier; ParametersEqual and
        /// ApplyParameters branch on this.
        /// </summary>
        private EffectParamsApplyer<T> _applayer;

        public bool ParametersEqual( T p1, T p2 )
        {
            if (_applayer!=null)
            {
                return _applayer.ParametersEqual(p1, p2);
            }

            // Generic path: every mapping compares its own property on both containers, stopping
            // at the first difference.
            return ParameterContainersEqual(p1, p2);
        }

        public void ApplyParameters( T parameters )
        {
            if (_applayer!=null)
            {
                _applayer.Apply(this, parameters);
                return;
            }

            ApplyParametersContainer(parameters);
        }
        
    }
}
