/*
 * Adapts the engine's rendering interface to the native llge graphics facade. RenderDriver turns
 * engine blend modes, effects and compression formats into llge enums, pins managed vertex, index
 * and matrix arrays for the length of each native call, and forwards uniforms and draw calls. It
 * also serves as its own IRenderConstants. The constructor only takes the facade and its uniforms
 * object, and Load must run before drawing so the native side is created and every registered
 * render target is rebuilt. Clear state is split between a clear color remembered here and a depth
 * passed on each call.
 */
using System;
using RenriNex.Engine.Graphics;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Platform.Resources;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.OpenGL;
using llge;
using GraphicsEffects = llge.GraphicsEffects;
using GraphicsVertexFormats = llge.GraphicsVertexFormats;
using BlendMode = RenriNex.Platform.Rendering.BlendMode;
using GraphicsCanvas = RenriNex.Engine.Graphics.GraphicsCanvas;

namespace RenriNex.Platform.Rendering.OpenGL
{
    class RenderConstant : IRenderConstant
    {
        public void SetFloat(float value)
        {

        }

        public void SetTexture(ITexture value)
        {
            
        }
    }

    public class RenderDriver : IRenderDriver, IRenderConstants
    {
        /// <summary>
        /// Reused 16-float buffer, so SetProjection copies the matrix without allocating on every
        /// call.
        /// </summary>
        private readonly float[] _projection = new float[16];
        public global::llge.GraphicsFacade Facade;
        private readonly RenderConstant _renderConstant = new RenderConstant();

        public global::llge.UniformsFacade UniformsFacade;
        private Color _clearColor = Color.SkyBlue;

        /// <summary>
        /// Only obtains the native facade and its uniforms object; no native graphics state is
        /// created until Load.
        /// </summary>
        public RenderDriver()
        {
            Facade = RenderFactory.NativeFactory.CreateGraphicsFacade();
            UniformsFacade = Facade.GetUniforms();
        }

        public void Load()
        {            
            // Create comes first, then sampler bindings are reset, then each target in
            // RenderFactory._targets is rebuilt through Recreate against the newly created facade.
            Facade.Create();
            Facade.GetUniforms().ResetSamplers();
            
            foreach (IRenderTarget t in RenderFactory._targets)
            {
                t.Recreate();
            }
        }

        public void Cleanup()
        {
            Facade.Cleanup();
        }

        public void SetViewPort(int x, int y, int width, int height)
        {
            // Width and Height record the size for callers; only width and height reach the
            // facade.
            Width = width;
            Height = height;
            Facade.Viewport(width, height);
        }

        /// <summary>
        /// Width of the viewport last set; 0 before the first SetViewPort.
        /// </summary>
        public int Width { get; private set; }

        public int Height { get; private set; }

        public void SetRenderTarget(IRenderTarget renderTarget)
        {
            // A null target, or any target that is not this backend's RenderTarget, selects
            // IntPtr.Zero; RenderTarget passes the same value to leave its own target after
            // reading pixels.
            var native = renderTarget as RenderTarget;
            Facade.SetRenderTarget(native == null ? IntPtr.Zero : native.NativeRenderTarget.GetRenderTargetInstance());
        }

        public void Clear(float depth)
        {
            // Uses the color from the last Clear(color, depth) or SetClearState, SkyBlue before
            // either, but only the depth buffer is cleared.
            Facade.SetClearState(_clearColor.Value, depth);
            Facade.ClearDepth();
        }

        public void Clear(Color color, float depth)
        {
            // Stores the color so later depth-only clears keep using it, then clears.
            _clearColor = color;
            Facade.SetClearState(_clearColor.Value, depth);
            Facade.Clear();
        }

        public void SetClearState(Color color, float depth)
        {
            _clearColor = color;
            Facade.SetClearState(_clearColor.Value, depth);
        }

        public void SetBlendMode(BlendMode blendMode)
        {
            // Maps each engine blend mode to the llge mode of the same name; any other value sends
            // nothing and leaves the native blend mode as it was.
            switch (blendMode)
            {
                case BlendMode.None:
                    Facade.SetBlendMode(global::llge.BlendMode.None);
                    break;
                case BlendMode.Alpha:
                    Facade.SetBlendMode(global::llge.BlendMode.Alpha);
                    break;
                case BlendMode.Additive:
                    Facade.SetBlendMode(global::llge.BlendMode.Additive);
                    break;
            }            
        }

        public unsafe void DrawEdges(Color color, GraphicsCanvas.SolidVertex[] vertices, int verticesCount)
        {
            fixed (GraphicsCanvas.SolidVertex* p = vertices)
            {                
                // Vertices are read in pairs, one edge per pair: 10 vertices give 5 edges, and an
                // odd count such as 11 still gives 5.
                Facade.DrawEdges(GraphicsEffects.EffectSolidColor, GraphicsVertexFormats.FormatPositionColor, new IntPtr(p), verticesCount/2);                
            }
        }

        public unsafe void Draw(Color color, GraphicsCanvas.SolidVertex[] vertices, int verticesCount)
        {
            fixed (GraphicsCanvas.SolidVertex* p = vertices)
            {
                // Non-indexed triangles use verticesCount / 3, so 9 vertices draw 3 triangles and
                // 10 still draw 3.
                Facade.Draw(GraphicsEffects.EffectSolidColor, GraphicsVertexFormats.FormatPositionColor, new IntPtr(p), verticesCount / 3);                
            }
        }

        public unsafe void Draw(Color color, GraphicsCanvas.SolidVertex[] vertices, int verticesCount, short[] indices, int indicesCount)
        {
            fixed (GraphicsCanvas.SolidVertex* p = vertices)
            {
                fixed (short* i = indices)
                {
                    // Both arrays stay pinned together for the one native call; the triangle count
                    // is indicesCount / 3, so 6 indices give 2 triangles.
                    Facade.DrawElements(GraphicsEffects.EffectSolidColor, GraphicsVertexFormats.FormatPositionColor, new IntPtr(p), new IntPtr(i),
                        indicesCount / 3);
                }
            }
        }

        public unsafe void Draw(RenderEffects effect, RenderVertex[] vertices, int verticesCount)
        {
            fixed (RenderVertex* p = vertices)
            {
                // Always uses the texture-lightmap-color effect with the position-texture-color
                // layout, three vertices per triangle.
                Facade.Draw(GraphicsEffects.EffectTextureLightmapColor, GraphicsVertexFormats.FormatPositionTextureColor,
                    new IntPtr(p), verticesCount/3);
            }
        }
        /// <summary>
        /// Static, so the value set through SetLighting is shared by every RenderDriver instance.
        /// </summary>
        public static bool Lighting;

        /// <summary>
        /// Every effect other than Texture falls back to the lightmap effect.
        /// </summary>
        private GraphicsEffects GetEffect(RenderEffects effect)
        {
                if (effect == RenderEffects.Texture)
                {
                    return GraphicsEffects.EffectTextureColor;
                }

                return GraphicsEffects.EffectTextureLightmapColor;
        }
        public unsafe void Draw(RenderEffects effect, RenderVertex[] vertices, int verticesCount, short[] indices, int indicesCount)
        {
            fixed (RenderVertex* p = vertices)
            {
                fixed (short* i = indices)
                {
                    // The effect comes from GetEffect; one triangle per three indices, so 12
                    // indices draw 4.
                    Facade.DrawElements(GetEffect(effect), GraphicsVertexFormats.FormatPositionTextureColor, new IntPtr(p),
                        new IntPtr(i), indicesCount/3);
                }                
            }
        }

        public unsafe void SetProjection(Matrix value)
        {
            
            // The matrix is written into the buffer before it is pinned, so the native side
            // receives the current values.
            value.ToArray(_projection);
            fixed (float* p = _projection)
            {
                UniformsFacade.SetProjection(new IntPtr(p));                
            }            
        }

        public void SetTexture(ITexture value)
        {
            // Null and textures without a native backing are skipped, and nothing is sent to the
            // uniforms.
            var native = value as INativeTexture;
            if (native != null)
            {
                UniformsFacade.SetTexture(native.GetNativeTexture());
            }
        }

        public void SetLightmap(ITexture value)
        {
            // As with SetTexture, only INativeTexture values reach the uniforms, here as the
            // lightmap.
            var native = value as INativeTexture;
            if (native != null)
            {
                UniformsFacade.SetLightMap(native.GetNativeTexture());
            }            
        }

        public void SetFogStart(float value)
        {
            UniformsFacade.SetFogStart(value);
        }

        public void SetFogDensity(float value)
        {
            UniformsFacade.SetFogDensity(value);
        }

        public void SetFogScale(float value)
        {
            UniformsFacade.SetFogScale(value);
        }

        public void SetFogColor(float r, float g, float b)
        {
            UniformsFacade.SetFogColor(r, g, b);
        }

        public void SetTime(float value)
        {
            UniformsFacade.SetTime(value);
        }

        public void SetBloomRenderConstant(string name, float value)
        {
            // Named floats go straight into the bloom filter effect, not through the uniforms
            // object.
            Facade.SetEffectConstantFloat(GraphicsEffects.EffectBloomFilter, name, value);
        }

        public IRenderConstant GetConstant(RenderEffects effect, string name)
        {
            // The same shared RenderConstant is returned whatever effect and name are asked for.
            return _renderConstant;
        }

        public void ResetDrawCallsCounter()
        {
            // Resetting here and reading through GetDrawCallsCounterValue later brackets a span of
            // rendering to count the native draw calls issued in it.
            Facade.ResetDrawCallsCounter();
        }

        public int GetDrawCallsCounterValue()
        {
            return Facade.GetDrawCallsCounterValue();
        }

        public void SetLighting(bool value)
        {
            Lighting = value;
        }

        public bool IsTextureCompressionSupported(TextureCompressions format)
        {
            // None reports true with no native query; each compressed format is asked of the
            // facade through its TextureImage2dFormat counterpart, and an unlisted value reports
            // false.
            switch (format)
            {
                case TextureCompressions.None:
                    return true;
                case TextureCompressions.Pvrtc:
                    return Facade.IsTextureFormatSupported(TextureImage2dFormat.TFPvrtc14);
                case TextureCompressions.Etc2:
                    return Facade.IsTextureFormatSupported(TextureImage2dFormat.TFEtc2);
                case TextureCompressions.Etc1:
                    return Facade.IsTextureFormatSupported(TextureImage2dFormat.TFEtc1);
                default:
                    return false;
            }            
        }

        public IRenderConstants RenderConstants
        {
            get
            {
                // The driver implements IRenderConstants itself, so it hands out itself.
                return this;
            }
        }
    }
}
