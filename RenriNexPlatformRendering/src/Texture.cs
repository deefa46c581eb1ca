/*
 * Engine texture backed by a native Color-format Texture2D, built from a raw pointer, a uint array
 * or a byte array with four bytes per pixel. Each constructor takes its native texture from
 * NativeTexturesPool and uploads the pixels once. Recreate and RecreateNative later rebuild it
 * from the stored Width, Height and format. Dispose passes the object to TexturesPool rather than
 * freeing the native texture here.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenriNex.Mathematics;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using Vector2 = RenriNex.Mathematics.Vector2;

namespace RenriNex.Platform.Rendering
{
	public class Texture : ITexture, INativeTexture, IReloadableResource
	{
		private IGraphicsDeviceHolder _graphicsDeviceService;
        private SurfaceFormat _surfaceFormat;

        public int PoolKey;

	    public Vector2 Scale;

	    public IGraphicsDeviceHolder GraphicsDeviceHolder
        {
            get { return _graphicsDeviceService; }
        }
  
		internal Texture(IGraphicsDeviceHolder graphicsDeviceService, System.IntPtr pixels, int width, int height, Vector2 scale, bool compressed = false)
        {
            _graphicsDeviceService = graphicsDeviceService;
            Scale = scale;
            NativeTexture = NativeTexturesPool.Instance.Dequeue(graphicsDeviceService.GraphicsDevice, width, height);

            _surfaceFormat = SurfaceFormat.Color;
            // Copies width × height × 4 bytes from the pointer, e.g. 2×2 pixels read 16 bytes.
            NativeTexture.SetData(0, null, pixels, 0, width * height * 4, width * height * 4, 4);

            Width = width;
            Height = height;
        }


		public bool IsValid()
		{
			return NativeTexture.IsTextureValid();
		}

		/// <summary>
		/// MonoGame gives no texture name, so the native texture's identity hash stands for the id.
		/// </summary>
		public int GetId() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(NativeTexture); }

		public bool IsDisposed() { return !IsValid(); }

		public bool IsAtlasEntry() { return false; }

		public RenriNex.Engine.Content.TextureFormat TextureFormat { get { return RenriNex.Engine.Content.TextureFormat.Rgba8888; } }

        internal Texture(IGraphicsDeviceHolder graphicsDeviceService, uint[] pixels, int width, int height, Vector2 scale, bool compressed = false)
        {
			_graphicsDeviceService = graphicsDeviceService;
	        Scale = scale;
            NativeTexture = NativeTexturesPool.Instance.Dequeue(graphicsDeviceService.GraphicsDevice, width, height);

            _surfaceFormat = SurfaceFormat.Color;
            // One uint per pixel, so the array must hold at least width × height entries.
            NativeTexture.SetData(pixels, 0, width * height);

            Width = width;
            Height = height;
        }

		internal Texture(IGraphicsDeviceHolder graphicsDeviceService, byte[] pixelsData, int width, int height, Vector2 scale, bool compressed = false)
		{
			_graphicsDeviceService = graphicsDeviceService;
			Scale = scale;
            NativeTexture = NativeTexturesPool.Instance.Dequeue(graphicsDeviceService.GraphicsDevice, width, height);

			_surfaceFormat = SurfaceFormat.Color;
			// Four bytes per pixel: a 4×4 texture uploads 64 bytes from the start of the array.
			NativeTexture.SetData(pixelsData, 0, width * height * 4);

			Width = width;
			Height = height;
		}

        public void Dispose()
        {
            TexturesPool.Instance.EnqueueTexture(this);
        }

        #region ITexture

        /// <summary>
        /// Scale is a field, so writing Scale.X changes the stored vector in place.
        /// </summary>
        public float ScaleX { get { return Scale.X; } set { Scale.X = value; } }

        public float ScaleY { get { return Scale.Y; } set { Scale.Y = value; } }

        /// <summary>
        /// Recreate and RecreateNative size the texture from these; changing them without
        /// recreating makes them disagree with the native texture.
        /// </summary>
        public float Width { get; set; }

        public float Height { get; set; }

        #endregion

        #region INativeTexture

        /// <summary>
        /// The private setter means only the constructors and Recreate replace it.
        /// </summary>
        public Texture2D NativeTexture { get; private set; }

        #endregion

        #region IReloadableResource

        public void RecreateNative(IGraphicsDeviceHolder graphicsDeviceService, uint[] pixels, int width, int height, Vector2 scale)
        {
            // Rebuilds in place on the stored device at the stored size and format, then reloads
            // the pixels.
            NativeTexture.Recreate(_graphicsDeviceService.GraphicsDevice, (int) Width, (int) Height, false, _surfaceFormat);
            NativeTexture.SetData(pixels, 0, (int) Width * (int) Height);
        }

        #endregion

        public void Recreate(uint[] bytePixels)
        {
            // Unlike in the constructors, the replacement is made directly rather than taken from
            // NativeTexturesPool, and the old texture is disposed first.
            NativeTexture.Dispose();
            NativeTexture = new Texture2D(_graphicsDeviceService.GraphicsDevice, (int) Width, (int) Height, false, _surfaceFormat);
            NativeTexture.SetData(bytePixels, 0, (int) Width * (int) Height); 
        }

		public string SourceFile { get; set; }
	}
}
