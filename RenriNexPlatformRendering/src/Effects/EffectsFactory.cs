/*
 * Builds each effect with the shared graphics device holder and the name of its embedded shader.
 * Every call constructs a new instance, so every call loads the shader and maps its parameters
 * again, and any mismatch throws from the effect constructors.
 */
namespace RenriNex.Platform.Rendering.Effects
{
    public class EffectsFactory:IEffectsFactory
    {
        private readonly IGraphicsDeviceHolder _graphicsDeviceHolder;

        public EffectsFactory( IGraphicsDeviceHolder graphicsDeviceHolder)
        {
            _graphicsDeviceHolder = graphicsDeviceHolder;
        }

        public IEffectBasic CreateEffectBasic()
        {
            return new EffectBasic( _graphicsDeviceHolder, "EffectBasic") ;
        }

        public IEffectCameraStream CreateEffectHardwareCamera()
        {
            return new EffectHardwareCameraAndroid(_graphicsDeviceHolder, "EffectHardwareCameraAndroid");
        }
        
        public IEffectBasicAlphaMask CreateEffectBasicAlphaMask()
        {
            return new EffectBasicAlphaMask(_graphicsDeviceHolder, "EffectBasicAlphaMask") ;
        }

        public IEffectFog CreateEffectFog()
        {
            return new EffectFog(_graphicsDeviceHolder, "EffectFog") ;
        }

        public IEffectHighlight CreateEffectHightlight()
        {
            return new EffectHighlight(_graphicsDeviceHolder, "EffectHighlight");
        }

        public ISolidEffect CreateSolidEffect()
        {
            return new SolidEffect(_graphicsDeviceHolder);
        }

        public ISpriteBatchEffect CreateSpriteBatchEffect()
        {
            return new SpriteBatchEffect(_graphicsDeviceHolder);
        }

        /// <summary>
        /// Gives the same result as CreateEffect&lt;SpritesEffectParameters&gt;().
        /// </summary>
        public IAbstractEffect<SpritesEffectParameters> CreateSpritesEffect()
        {
            return new AbstractEffect<SpritesEffectParameters>( _graphicsDeviceHolder,"SpritesEffect");
        }

        /// <summary>
        /// Chooses a shader name for the two known container types. For any other T no name is
        /// passed, so the base constructor takes it from an EffectNameAttribute on T. An applier is
        /// used only if ApplyersStorage registers one for T.
        /// </summary>
        public IAbstractEffect<T> CreateEffect<T>() where T : class
        {
            if (typeof(T)==typeof(SpritesEffectParameters))
            {
                return new AbstractEffect<T>(_graphicsDeviceHolder, "SpritesEffect");
            }
            if (typeof(T)==typeof(SpritesEffectCameraParameters))
            {                
                return new AbstractEffect<T>(_graphicsDeviceHolder, "SpritesEffectCameraAndroid");
            }
            return new AbstractEffect<T>( _graphicsDeviceHolder );
        }



        
    }
}
