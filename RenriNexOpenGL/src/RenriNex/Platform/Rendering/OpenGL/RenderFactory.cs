/*
 * Creates the OpenGL-side rendering objects behind IRenderFactory and sends render settings to the
 * native graphics factory. Constructing any instance ensures the shared native factory exists, so
 * SetConfig has one to call. Most create methods just return a new object; CreateRenderTarget also
 * records the target in the shared list. SetConfig copies a RenderConfig into the pinned
 * one-element GraphicsConfig array, converting the filter mode to a native index, and passes a
 * pointer to that array to SetupGraphics.
 */
using System;
using System.Collections.Generic;
using RenriNex.Platform.NavMesh;
using RenriNex.Platform.Rendering.OpenGL.NavMesh;
using RenriNex.Platform.Rendering.OpenGL.RenderingSystem;
using RenriNex.Platform.Resources;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.OpenGL;
using llge;

namespace RenriNex.Platform.Rendering.OpenGL
{
    /// <summary>
    /// The native factory and the target list are static, so they are shared by all factories and
    /// created only once.
    /// </summary>
    public class RenderFactory : IRenderFactory
    {
        /// <summary>
        /// Public and static, so one value is shared by every factory; nothing in this class reads
        /// it.
        /// </summary>
        public static bool UseLighting = true;

        /// <summary>
        /// Stays null until the first RenderFactory is constructed; SetConfig calls through it.
        /// </summary>
        public static global::llge.GraphicsFactory NativeFactory = null;
        /// <summary>
        /// Every render target created here is recorded so that RenderDriver.Load can rebuild it
        /// after the context is lost.
        /// </summary>
        public static List<IRenderTarget> _targets = new List<IRenderTarget>();

        public RenderFactory()
        {
            // Only the first constructed factory creates the native one; later instances reuse it.
            if (NativeFactory == null)
            {
                NativeFactory = global::llge.llge.CreateGraphicsFactory();
            }
        }

        public IRenderDriver CreateDriver()
        {
            // Each call returns a new driver; nothing is cached here.
            return new RenderDriver();
        }

        public ITextureImage CreateTextureImage(bool useFilter)
        {
            return new TextureImage(useFilter);
        }

        public IRenderTarget CreateRenderTarget(int width, int height)
        {
            // Each call creates and records a new target, even for a size requested before, so the
            // shared list grows by one per call.
            var target = new RenderTarget(width, height);
            _targets.Add(target);
            return target;
        }

        public IRenderTargetsSystem CreateRenderTargetsSystem()
        {
            return new RenderTargetsSystem();
        }

        public INavMesh CreateNavMesh()
        {
            return new NavMesh.NavMesh();
        }

        /// <summary>
        /// Maps to native filter indices 0 to 5; unknown modes throw.
        /// </summary>
        private uint SwitchFilterMode(FilterMode mode)
        {
            // For example, FilterMode.Anisotropic_4 yields 4 and Linear yields 1; any value
            // outside the six listed cases throws instead of returning.
            switch (mode)
            {
                case FilterMode.Nearest:
                    return 0;
                case FilterMode.Linear:
                    return 1;
                case FilterMode.LinearMipmapLinear:
                    return 2;
                case FilterMode.Anisotropic_2:
                    return 3;
                case FilterMode.Anisotropic_4:
                    return 4;
                case FilterMode.Anisotropic_8:
                    return 5;
                default:
                    throw new ArgumentOutOfRangeException("mode", mode, null);
            }
        }

        /// <summary>
        /// A one-element array, so that fixed can pin it and pass a pointer to the native setup.
        /// </summary>
        private readonly GraphicsConfig[] _graphicsConfig = new[] { 
            new GraphicsConfig
            {
                // Starting values for the shared struct; texturesFilter 1 is the index
                // SwitchFilterMode gives for Linear.
                earlyDepthPath = true,
                generateMipmaps = false,
                texturesFilter = 1,
                mipmapsLevel = 0,
                bloomDownsample = 2
            } 
        };

        /// <summary>
        /// Copies every field each call, so fields missing from config fall back to its defaults
        /// and nothing earlier is kept.
        /// </summary>
        public unsafe void SetConfig(RenderConfig config)
        {
            // Writing through _graphicsConfig[0] changes the array element in place; copying the
            // struct to a local and editing that copy would leave the pinned array unchanged.
            _graphicsConfig[0].earlyDepthPath = config.EarlyDepthPath;
            _graphicsConfig[0].generateMipmaps = config.GenerateMipmaps;
            _graphicsConfig[0].enableFog = config.EnableFog;
            _graphicsConfig[0].earlyFragmentTestsShaderCode = config.EarlyFragmentTestsShaderCode;
            _graphicsConfig[0].mipmapsLevel = config.MipmapsLevel;
            _graphicsConfig[0].bloomDownsample = config.BloomDownsample;
            // If the filter mode is unknown this throws after the fields above are already written
            // and before SetupGraphics runs, so the native side keeps its earlier settings while
            // the managed copy is partly updated.
            _graphicsConfig[0].texturesFilter = SwitchFilterMode(config.FilterMode);
            _graphicsConfig[0].refraction = config.Refraction;
            _graphicsConfig[0].refractionScale = config.RefractionScale;
            _graphicsConfig[0].refractionVelocityX = config.RefractionVelocityX;
            _graphicsConfig[0].refractionVelocityY = config.RefractionVelocityY;
            _graphicsConfig[0].vignetting = config.Vignetting;
            _graphicsConfig[0].vignettingR0 = config.VignettingR0;
            _graphicsConfig[0].vignettingR1 = config.VignettingR1;
            _graphicsConfig[0].vignettingR2 = config.VignettingR2;
            _graphicsConfig[0].vignettingColor0 = config.VignettingColor0.Value;
            _graphicsConfig[0].vignettingColor1 = config.VignettingColor1.Value;
            _graphicsConfig[0].vignettingColor2 = config.VignettingColor2.Value;
            _graphicsConfig[0].ellapsedTime = config.EllapsedTime;
            _graphicsConfig[0].postEffectsScale = config.PostEffectsScale;
            _graphicsConfig[0].useRgbTransforms = config.UseRgbTransfomrs;
            _graphicsConfig[0].useColorCorrection = config.UseColorCorrection;
            _graphicsConfig[0].colorCorrectionOffsetY = config.ColorCorrectionOffsetY;
            _graphicsConfig[0].colorCorrectionScaleY = config.ColorCorrectionScaleY;
            _graphicsConfig[0].colorCorrectionScaleX = config.ColorCorrectionScaleX;
            _graphicsConfig[0].colorCorrectionRotation = config.ColorCorrectionRotation;

            // Pinning stops the garbage collector from moving the array while the native call
            // reads through the pointer; the pointer is valid only inside this block.
            fixed (GraphicsConfig* p = _graphicsConfig)
            {
                NativeFactory.SetupGraphics(new IntPtr(p));
            }
        }

        public IResourceTextures CreateResourceTextures(string name)
        {
            // The name is passed unchanged to the new resource textures object.
            return new Rendering.OpenGL.Content.ResourceTextures(name);
        }
    }
}
