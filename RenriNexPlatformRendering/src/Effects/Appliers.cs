/*
 * Hand-written appliers copy fields of a known container type straight into the native XNA effect
 * parameters, as a direct alternative to the generic mapping loop in Effect. CacheParameters must
 * run once, with the effect the applier will serve, before Apply. It looks up native parameters
 * through Effect.ParameterNameToMapping, which is keyed by the container's property names. Apply
 * then writes matrices through ApplyMatrixLink and textures through their native handles.
 * ParametersEqual compares containers field by field with ==.
 */
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering.Effects.ParameterAttributes;

namespace RenriNex.Platform.Rendering.Effects
{
    /// <summary>
    /// One instance belongs to one effect, because the native parameters it caches come from that
    /// effect.
    /// </summary>
    public abstract class EffectParamsApplyer<T>
    {
        public abstract void CacheParameters(Effect effect);
        public abstract void Apply(Effect effect, T parameters);
        public abstract bool ParametersEqual(T a, T b);

        
        public unsafe void ApplyMatrixLink( Microsoft.Xna.Framework.Graphics.EffectParameter nativeParameter,  MatrixLink value )
        {
            // A missing link writes identity, so the shader never keeps a matrix left over from an
            // earlier draw.
            if ( value == null )
            {
                nativeParameter.SetValue( Microsoft.Xna.Framework.Matrix.Identity );                
                return;
            }
            
            var val = value.Value;

            // Reinterprets the bytes of the engine matrix as an XNA matrix without converting
            // them, which is only correct while both types have the same size and element order.
            // The copy into the local val gives the address operator a fixed location.
            var m = *( Microsoft.Xna.Framework.Matrix* )( &val );
            
            nativeParameter.SetValue(m);
        }
    }

    public class SpritesEffectApplyer:EffectParamsApplyer<SpritesEffectParameters>
    {
        [EffectParameter("ViewProjection", ParameterType.MatrixLink, true)]
        public Microsoft.Xna.Framework.Graphics.EffectParameter ViewProjection;

        [EffectParameter( "Texture", ParameterType.Texture, true )]
        public Microsoft.Xna.Framework.Graphics.EffectParameter Texture;        
        
        [EffectParameter( "ShadowMap", ParameterType.Texture, false )]
        public Microsoft.Xna.Framework.Graphics.EffectParameter ShadowMap;

        /// <summary>
        /// Each lookup throws KeyNotFoundException if the container type has no mapped property of
        /// that name. A mapped but optional parameter the shader lacks comes back as a null native
        /// parameter.
        /// </summary>
        public override void CacheParameters( Effect effect )
        {
            ViewProjection = effect.ParameterNameToMapping["ViewProjection"].NativeParameter;
            Texture = effect.ParameterNameToMapping["Texture"].NativeParameter;
                        ShadowMap = effect.ParameterNameToMapping["ShadowMap"].NativeParameter;
        }

        /// <summary>
        /// Two containers count as equal only when all three fields compare equal with ==.
        /// </summary>
        public override bool ParametersEqual( SpritesEffectParameters a, SpritesEffectParameters b )
        {
            return a.ViewProjection == b.ViewProjection && a.ShadowMap == b.ShadowMap && a.Texture==b.Texture;
        }

        /// <summary>
        /// A null texture leaves whatever texture was last set on the native parameter. ShadowMap
        /// is checked on both sides because its native parameter is optional and may not exist in
        /// the shader.
        /// </summary>
        public override void Apply( Effect effect, SpritesEffectParameters parameters )
        {
            ApplyMatrixLink( ViewProjection, parameters.ViewProjection );

                        if ( parameters.Texture != null )
                        {
                            // The texture is unwrapped to its native handle through INativeTexture
                            // before being set.
                            Texture.SetValue( (parameters.Texture as INativeTexture).NativeTexture );
                        }
                        if ( ShadowMap != null && parameters.ShadowMap != null )
                        {
                            ShadowMap.SetValue( ( parameters.ShadowMap as INativeTexture ).NativeTexture );
                        }
        }        
    }

    
        /// <summary>
        /// Same steps as SpritesEffectApplyer, but for the font container type.
        /// </summary>
        public class SpritesFontEffectApplyer : EffectParamsApplyer<SpritesFontEffectParameters>
        {
            [EffectParameter("ViewProjection", ParameterType.MatrixLink, true)]
            public Microsoft.Xna.Framework.Graphics.EffectParameter ViewProjection;
    
            [EffectParameter("Texture", ParameterType.Texture, true)]
            public Microsoft.Xna.Framework.Graphics.EffectParameter Texture;

            [EffectParameter("ShadowMap", ParameterType.Texture, false)]
            public Microsoft.Xna.Framework.Graphics.EffectParameter ShadowMap;
    
            /// <summary>
            /// Lookups use the font container's property names and throw KeyNotFoundException for
            /// any that are not mapped.
            /// </summary>
            public override void CacheParameters(Effect effect)
            {
                ViewProjection = effect.ParameterNameToMapping["ViewProjection"].NativeParameter;
                Texture = effect.ParameterNameToMapping["Texture"].NativeParameter;
                ShadowMap = effect.ParameterNameToMapping["ShadowMap"].NativeParameter;
            }
    
            public override bool ParametersEqual(SpritesFontEffectParameters a, SpritesFontEffectParameters b)
            {
                return a.ViewProjection == b.ViewProjection && a.ShadowMap == b.ShadowMap && a.Texture == b.Texture;
            }
    
            public override void Apply(Effect effect, SpritesFontEffectParameters parameters)
            {
                ApplyMatrixLink(ViewProjection, parameters.ViewProjection);
    
                if (parameters.Texture != null)
                {
                    Texture.SetValue((parameters.Texture as INativeTexture).NativeTexture);
                }
                if (ShadowMap != null && parameters.ShadowMap != null)
                {
                    ShadowMap.SetValue((parameters.ShadowMap as INativeTexture).NativeTexture);
                }
            }
        }
    
    
        /// <summary>
        /// Adds a Model matrix to the sprite parameters. Its fields carry no attributes, so only
        /// the property names looked up in CacheParameters tie them to the effect.
        /// </summary>
        public class SkeletonEffectApplyer : EffectParamsApplyer<SpritesEffectSkeletonParameters>
        {
            public Microsoft.Xna.Framework.Graphics.EffectParameter ViewProjection;
    
            public Microsoft.Xna.Framework.Graphics.EffectParameter Texture;
    
            public Microsoft.Xna.Framework.Graphics.EffectParameter ShadowMap;
    
            
            public Microsoft.Xna.Framework.Graphics.EffectParameter Model;
    
            /// <summary>
            /// Model must be a mapped property of the skeleton container type, or this lookup
            /// throws.
            /// </summary>
            public override void CacheParameters(Effect effect)
            {
                ViewProjection = effect.ParameterNameToMapping["ViewProjection"].NativeParameter;
                Texture = effect.ParameterNameToMapping["Texture"].NativeParameter;
                ShadowMap = effect.ParameterNameToMapping["ShadowMap"].NativeParameter;
                Model = effect.ParameterNameToMapping["Model"].NativeParameter;
            }
    
            public override bool ParametersEqual(SpritesEffectSkeletonParameters a, SpritesEffectSkeletonParameters b)
            {
                return a.ViewProjection == b.ViewProjection && a.ShadowMap == b.ShadowMap && a.Texture == b.Texture && a.Model == b.Model;
            }
            
            /// <summary>
            /// Calls to this method are removed unless DEBUG is defined. It only logs a message for
            /// a disposed texture and never throws.
            /// </summary>
            [System.Diagnostics.Conditional("DEBUG")]
            public void ValidateTexture(ITexture texture)
            {
                if (texture != null)
                {
                    if ( texture.IsDisposed() )
                    {
                        Utilities.Log.Instance.Message("texture is invalid");
                    }                    
                }
            }
    
            public override void Apply(Effect effect, SpritesEffectSkeletonParameters parameters)
            {
                // Model is written before ViewProjection. A null Model becomes identity, just like
                // a null ViewProjection.
                ApplyMatrixLink(Model, parameters.Model);
                ApplyMatrixLink(ViewProjection, parameters.ViewProjection);
                
                if (parameters.Texture != null)
                {
                    Texture.SetValue((parameters.Texture as INativeTexture).NativeTexture);
                }
                if (ShadowMap != null && parameters.ShadowMap != null)
                {
                    ShadowMap.SetValue((parameters.ShadowMap as INativeTexture).NativeTexture);
                }
            }
        }
}
