/*
 * Wraps a native render target so that it can be drawn into and also sampled as a texture. Size
 * and scale are kept so that Recreate can rebuild the native target. Dispose hands the object to
 * RenderTargetsPool rather than freeing it. GetPixels reads the contents back by binding the
 * target through the platform driver, reading, and then unbinding.
 */
using System.Threading.Tasks;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenriNex.Mathematics;
using RenriNex.Platform;
using Color = RenriNex.Mathematics.Color;
using Vector2 = RenriNex.Mathematics.Vector2;

namespace RenriNex.Platform.Rendering
{
	public class RenderTarget : IRenderTarget, INativeTexture
	{
		private IGraphicsDeviceHolder _graphicsDeviceService;
        public RenderTarget2D Target;
        public Vector2 Scale;

		public bool IsValid()
		{
			return false;
		}

		/// <summary>
		/// The target is made in the constructor and by Recreate; a disposed one counts as not
		/// created.
		/// </summary>
		public bool IsCreated { get { return Target != null && Target.IsTextureValid(); } }

		public bool IsDisposed() { return !IsCreated; }

		/// <summary>
		/// MonoGame gives no texture name, so the native texture's identity hash stands for the id.
		/// </summary>
		public int GetId() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(NativeTexture); }

		public bool IsAtlasEntry() { return false; }

		public RenriNex.Engine.Content.TextureFormat TextureFormat { get { return RenriNex.Engine.Content.TextureFormat.Rgba8888; } }

		internal RenderTarget(IGraphicsDeviceHolder graphicsDeviceService, int width, int height, Vector2 scale)
		{
			_graphicsDeviceService = graphicsDeviceService;
			Scale = scale;

			// No mipmaps, no depth buffer and no multisampling; contents are preserved across
			// render target switches.
			Target = new RenderTarget2D
				(
					graphicsDeviceService.GraphicsDevice, width, height, false, SurfaceFormat.Color, DepthFormat.None, 0, RenderTargetUsage.PreserveContents, true
				);

			Width = width;
			Height = height;
		}

		public void Recreate()
		{
			if (Target != null)
			{
				Target.Dispose();
			}

			// Width and Height are floats and are truncated back to ints, so the target is rebuilt
			// at the constructor's size.
			Target = new RenderTarget2D
				(
					_graphicsDeviceService.GraphicsDevice,
					(int) Width,
					(int) Height,
					false,
					SurfaceFormat.Color,
					DepthFormat
						.None,
					0,
					RenderTargetUsage.PreserveContents,
					true
				);
		}

		public void Dispose()
		{
			// The native target is not disposed here.
			RenderTargetsPool.Instance.EnqueueRenderTarget(this);
		}

		#region ITexture

		public float ScaleX { get { return Scale.X; } }

		public float ScaleY { get { return Scale.Y; } }

		public float Width { get; private set; }

		public float Height { get; private set; }

		#endregion

        #region INativeTexture

        public Texture2D NativeTexture
        {
            get
            {
                // The render target is itself a Texture2D, which lets the texture mappings compare
                // it with the texture being bound.
                return Target;
            }
        }

        public int PoolKey { get; set; }



        #endregion

        public Task GetPixels(Color[] storage)
        {
            var temp = new uint[storage.Length];

            PlatformFacade.Driver.SetRenderTarget(this);
            Target.ReadPixels(temp);
            // Unbinding leaves no target set, so whatever target was bound before the read is not
            // restored.
            PlatformFacade.Driver.SetRenderTarget(null);

            for (int i = 0; i < temp.Length; ++i)
            {
                storage[i].Value = temp[i];
            }
            // The read is synchronous, so the returned task is already complete.
            return Task.CompletedTask;
        }

        public Task GetPixels(byte[] storage)
        {
            // One uint per pixel, so a 10-byte array reads two pixels and leaves its last two
            // bytes untouched.
            var temp = new uint[storage.Length / 4];

            PlatformFacade.Driver.SetRenderTarget(this);
            Target.ReadPixels(temp);
            PlatformFacade.Driver.SetRenderTarget(null);

            for (int i = 0; i < temp.Length; ++i)
            {
                var id = i * 4;
                // Least significant byte first: 0x11223344 unpacks to 0x44, 0x33, 0x22, 0x11.
                storage[id]     = (byte)(temp[i] & 0xFF);
                storage[id + 1] = (byte)((temp[i] >> 8) & 0xFF);
                storage[id + 2] = (byte)((temp[i] >> 16) & 0xFF);
                storage[id + 3] = (byte)((temp[i] >> 24) & 0xFF);
            }
            return Task.CompletedTask;
        }
	}
}
