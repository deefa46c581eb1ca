using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.CommonTypes;
using Color = RenriNex.Mathematics.Color;
using Rectangle = Microsoft.Xna.Framework.Rectangle;

namespace RenriNex.Platform.Rendering
{
	public class RenderDriver : IRenderDriver
	{
        /// <summary>
        /// Static, so effects can see the last target set by any driver instance; null means the
        /// back buffer.
        /// </summary>
        internal static RenderTarget InternalTarget;

		private readonly IGraphicsDeviceHolder _graphicsDeviceService;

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
			GraphicsDevice.DepthStencilState = DepthStencilState.Default;
            GraphicsDevice.DepthStencilState.DepthBufferEnable = true;
            GraphicsDevice.DepthStencilState.DepthBufferWriteEnable = true;
            GraphicsDevice.DepthStencilState.DepthBufferFunction = CompareFunction.LessEqual;
            GraphicsDevice.PresentationParameters.RenderTargetUsage = RenderTargetUsage.PreserveContents;

			SetAlphaBlend();
		}

        /// <summary>
        /// Modes other than ADD and ALPHA_BLEND leave the current blend state untouched.
        /// </summary>
        public void SetBlendMode(BlendMode blendMode)
        {
            switch (blendMode)
            {
                case BlendMode.ADD:
                    SetAdditiveBlend();
                    break;
                case BlendMode.ALPHA_BLEND:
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
	}
}
