using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;
using GraphicsCanvas = RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Platform.Rendering.Effects;
using Color = RenriNex.Mathematics.Color;
using Matrix = RenriNex.Mathematics.Matrix;
using Rectangle = Microsoft.Xna.Framework.Rectangle;

namespace RenriNex.Platform.Rendering
{
	public class RenderDriver : IRenderDriver, IRenderConstants
	{
        /// <summary>
        /// Static, so effects can see the last target set by any driver instance; null means the
        /// back buffer.
        /// </summary>
        internal static RenderTarget InternalTarget;

		private readonly IGraphicsDeviceHolder _graphicsDeviceService;

		private readonly DepthStencilState _lessEqualDepthState = new DepthStencilState
		{
			DepthBufferEnable = true,
			DepthBufferWriteEnable = true,
			DepthBufferFunction = CompareFunction.LessEqual
		};

		public RenderDriver(IGraphicsDeviceHolder graphicsDeviceService)
		{
			_graphicsDeviceService = graphicsDeviceService;
		}

        public GraphicsDevice GraphicsDevice { get { return _graphicsDeviceService.GraphicsDevice; } }

        public int Width { get; private set; }

        public int Height { get; private set; }

        /// <summary>
        /// Whatever the branch does, the final state always equals the arguments, e.g. stored
        /// 480x800 then a call with 800x480 ends with Width 800, Height 480 and an 800x480
        /// viewport.
        /// </summary>
        public void SetViewPort(int x, int y, int width, int height)
		{
            if (Height > Width)
            {
                Width = height;
                Height = width;
                GraphicsDevice.Viewport = new Viewport(x, y, height, width);   
            }
            Width = width;
            Height = height;
            GraphicsDevice.Viewport = new Viewport(x, y, width, height);
        }

        public void SetRenderTarget(IRenderTarget renderTarget)
        {
            var target = renderTarget as RenderTarget;
            InternalTarget = renderTarget as RenderTarget;
            // A null target rebinds the back buffer.
            GraphicsDevice.SetRenderTarget(target != null ? target.Target : null);
        }

		public void Clear(float depth)
		{
			// Only depth is cleared; the colour argument is unused with DepthBuffer alone.
			GraphicsDevice.Clear(ClearOptions.DepthBuffer, Microsoft.Xna.Framework.Color.Black, depth, 0);
		}

		public void Clear(Color c, float depth)
		{
			// A full clear also resets per-frame state: no culling, depth test LessEqual with
			// writes on, preserved target contents and alpha blending.
			GraphicsDevice.Clear(ClearOptions.Target | ClearOptions.DepthBuffer, new Microsoft.Xna.Framework.Color(c.R, c.G, c.B, c.A), depth, 0);
			GraphicsDevice.RasterizerState = RasterizerState.CullNone;
			GraphicsDevice.DepthStencilState = _lessEqualDepthState;
            GraphicsDevice.PresentationParameters.RenderTargetUsage = RenderTargetUsage.PreserveContents;

			SetAlphaBlend();
		}

        /// <summary>
        /// Modes other than Additive and Alpha leave the current blend state untouched.
        /// </summary>
        public void SetBlendMode(BlendMode blendMode)
        {
            switch (blendMode)
            {
                case BlendMode.Additive:
                    SetAdditiveBlend();
                    break;
                case BlendMode.Alpha:
                    SetAlphaBlend();
                    break;
            }
        }

        public void SetAdditiveBlend()
        {
            GraphicsDevice.BlendState = BlendState.Additive;
        }

		public void SetAlphaBlend()
		{
            GraphicsDevice.BlendState = BlendState.AlphaBlend;
        }

        public void SetNonPremultipliedBlend()
        {
            GraphicsDevice.BlendState = BlendState.NonPremultiplied;
        }

		public void Finish()
		{
		}

        #region Drawing through the effects of EffectsFactory

        private EffectsFactory _effectsFactory;
        private readonly Dictionary<RenderEffects, IEffectBasic> _effects = new Dictionary<RenderEffects, IEffectBasic>();
        private ISolidEffect _solidEffect;
        private VertexBuffer<GraphicsCanvas.SolidVertex> _solidVertices;
        private VertexBuffer<RenderVertex> _renderVertices;
        private Matrix _projection = Matrix.Identity;
        private ITexture _texture;
        private int _drawCalls;

        /// <summary>
        /// Made on first use; each effect is made from it on its first draw, and an effect whose
        /// shader is missing fails there with an ArgumentException.
        /// </summary>
        public EffectsFactory EffectsFactory
        {
            get { return _effectsFactory ?? (_effectsFactory = new EffectsFactory(_graphicsDeviceService)); }
        }

        public IRenderConstants RenderConstants { get { return this; } }

        /// <summary>
        /// Rebuilds every render target, as after the device lost its resources.
        /// </summary>
        public void Load()
        {
            RenderTargetsPool.Instance.Recreate();
        }

        /// <summary>
        /// Releases the effects and buffers made so far; later draws make them anew.
        /// </summary>
        public void Cleanup()
        {
            foreach (var effect in _effects.Values)
            {
                effect.Dispose();
            }
            _effects.Clear();
            if (_solidEffect != null) _solidEffect.Dispose();
            if (_solidVertices != null) _solidVertices.Dispose();
            if (_renderVertices != null) _renderVertices.Dispose();
            _solidEffect = null;
            _solidVertices = null;
            _renderVertices = null;
        }

        /// <summary>
        /// Two vertices a line, e.g. 10 vertices draw 5 edges.
        /// </summary>
        public void DrawEdges(Color color, GraphicsCanvas.SolidVertex[] vertices, int verticesCount)
        {
            Bind(SolidEffect(color), ref _solidVertices, vertices, verticesCount).DrawEdges(0, verticesCount);
        }

        public void Draw(Color color, GraphicsCanvas.SolidVertex[] vertices, int verticesCount)
        {
            Bind(SolidEffect(color), ref _solidVertices, vertices, verticesCount).Draw(0, verticesCount);
        }

        public void Draw(Color color, GraphicsCanvas.SolidVertex[] vertices, int verticesCount, short[] indices, int indicesCount)
        {
            SolidEffect(color).Draw(vertices, verticesCount, indices, indicesCount, VertexBuffer<GraphicsCanvas.SolidVertex>.VertexDeclaration);
        }

        public void Draw(RenderEffects effect, RenderVertex[] vertices, int verticesCount)
        {
            Bind(BasicEffect(effect), ref _renderVertices, vertices, verticesCount).Draw(0, verticesCount);
        }

        public void Draw(RenderEffects effect, RenderVertex[] vertices, int verticesCount, short[] indices, int indicesCount)
        {
            BasicEffect(effect).Draw(vertices, verticesCount, indices, indicesCount, VertexBuffer<RenderVertex>.VertexDeclaration);
        }

        /// <summary>
        /// The solid effect with the colour and the projection set through RenderConstants.
        /// </summary>
        private ISolidEffect SolidEffect(Color color)
        {
            if (_solidEffect == null)
            {
                _solidEffect = EffectsFactory.CreateSolidEffect();
            }
            _solidEffect.Color = color;
            _solidEffect.MVP = _projection;
            _solidEffect.ApplyParameters();
            _drawCalls++;
            return _solidEffect;
        }

        /// <summary>
        /// AlphaMask, CameraStream and Highlight have effects of their own; every other effect
        /// draws with the basic one. The texture and projection are those set through
        /// RenderConstants.
        /// </summary>
        private IEffectBasic BasicEffect(RenderEffects effect)
        {
            var basic = GetEffect(effect);
            basic.Model = Matrix.Identity;
            basic.ViewProjection = _projection;
            basic.TextureXScale = 1;
            basic.TextureYScale = 1;
            basic.Texture = _texture;
            basic.ApplyParameters();
            _drawCalls++;
            return basic;
        }

        private IEffectBasic GetEffect(RenderEffects effect)
        {
            if (effect != RenderEffects.AlphaMask && effect != RenderEffects.CameraStream && effect != RenderEffects.Highlight)
            {
                effect = RenderEffects.Texture;
            }
            IEffectBasic value;
            if (!_effects.TryGetValue(effect, out value))
            {
                switch (effect)
                {
                    case RenderEffects.AlphaMask:
                        value = EffectsFactory.CreateEffectBasicAlphaMask();
                        break;
                    case RenderEffects.CameraStream:
                        value = EffectsFactory.CreateEffectHardwareCamera();
                        break;
                    case RenderEffects.Highlight:
                        value = EffectsFactory.CreateEffectHightlight();
                        break;
                    default:
                        value = EffectsFactory.CreateEffectBasic();
                        break;
                }
                _effects.Add(effect, value);
            }
            return value;
        }

        /// <summary>
        /// Copies the vertices into the driver's buffer for their type (made anew when too small)
        /// and binds it for the effect's non-indexed draws.
        /// </summary>
        private IEffect Bind<T>(IEffect effect, ref VertexBuffer<T> buffer, T[] vertices, int verticesCount) where T : struct
        {
            if (buffer == null || buffer.Count < verticesCount)
            {
                if (buffer != null) buffer.Dispose();
                buffer = new VertexBuffer<T>(_graphicsDeviceService, verticesCount);
            }
            buffer.Update(0, vertices, verticesCount);
            effect.ApplyVertexBuffer(buffer);
            return effect;
        }

        public void ResetDrawCallsCounter()
        {
            _drawCalls = 0;
        }

        public int GetDrawCallsCounterValue()
        {
            return _drawCalls;
        }

        /// <summary>
        /// Every texture is uploaded as SurfaceFormat.Color, so only None is supported.
        /// </summary>
        public bool IsTextureCompressionSupported(RenriNex.Objects.Models.TextureCompressions format)
        {
            return format == RenriNex.Objects.Models.TextureCompressions.None;
        }

        public void SetProjection(Matrix value)
        {
            _projection = value;
        }

        public void SetTexture(ITexture value)
        {
            _texture = value;
        }

        /// <summary>
        /// A constant of the effect: the property of that name, e.g. MixLevel of the alpha mask
        /// effect.
        /// </summary>
        public IRenderConstant GetConstant(RenderEffects effect, string name)
        {
            return new RenderConstant(GetEffect(effect), name);
        }

        /// <summary>
        /// These effects have no lightmap, lighting, fog, time or bloom constants, and the clears
        /// take their colour and depth as arguments, so these settings change nothing here.
        /// </summary>
        public void SetLightmap(ITexture value) { }

        public void SetLighting(bool value) { }

        public void SetClearState(Color color, float depth) { }

        public void SetFogStart(float value) { }

        public void SetFogDensity(float value) { }

        public void SetFogScale(float value) { }

        public void SetFogColor(float r, float g, float b) { }

        public void SetTime(float value) { }

        public void SetBloomRenderConstant(string name, float value) { }

        #endregion
	}
}
