/*
 * Effects whose own properties feed the shader: no container type is passed, so the base
 * constructor reflects over the effect class itself. The alpha-mask variant therefore maps the
 * five inherited properties plus its own four. Every attribute is marked required, so each shader
 * must declare all of these parameters. The shader also must not declare any extra ones, since the
 * base constructor rejects unmapped shader parameters. Callers set the properties and then call
 * ApplyParameters.
 */
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering.Effects.ParameterAttributes;

namespace RenriNex.Platform.Rendering.Effects
{
    public class EffectBasic:Effect,IEffectBasic
    {        
        public EffectBasic( IGraphicsDeviceHolder graphicsDeviceService, string embeddedResourceName)
            : base(graphicsDeviceService, embeddedResourceName)
        {
            
        }
        [EffectParameter("Model", ParameterType.Matrix, true)]
        public Matrix Model { get; set; }

        [EffectParameter( "ViewProjection", ParameterType.Matrix, true )]
        public Matrix ViewProjection { get; set; }
                
        [EffectParameter("TextureXScale", ParameterType.Float, true)]
        public float TextureXScale { get; set; }

        [EffectParameter("TextureYScale", ParameterType.Float, true)]
        public float TextureYScale { get; set; }

        [EffectParameter("Texture", ParameterType.Texture, true)]
        public ITexture Texture { get; set; }
    }

    
    
    
    
    
    
    
    
    public class EffectBasicAlphaMask:EffectBasic,IEffectBasicAlphaMask
    {
        public EffectBasicAlphaMask( IGraphicsDeviceHolder graphicsDeviceService,  string embeddedResourceName )
            : base(graphicsDeviceService, embeddedResourceName)
        {
            // Runs after the base constructor has loaded the shader, so this only sets the
            // starting property value. It reaches the shader on the next ApplyParameters.
            MixLevel = 1;
            
        }

        [EffectParameter( "MixLevel", ParameterType.Float, true )]
        public float MixLevel { get; set; }
        
        [EffectParameter("AlphaMask", ParameterType.Texture, true)]
        public ITexture AlphaMask { get; set; }
        
        [EffectParameter("AlphaMaskXScale", ParameterType.Float, true)]
        public float AlphaMaskXScale { get; set; }
        
        [EffectParameter("AlphaMaskYScale", ParameterType.Float, true)]
        public float AlphaMaskYScale { get; set; }
    }
}
