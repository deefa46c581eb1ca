/*
 * Base class for platform textures whose subclasses create a MonoGame Texture2D in their
 * constructor and fill it from raw memory through SetData(IntPtr). It keeps the requested size,
 * reports a fixed scale of 1 and the default format, and derives its validity, disposed state and
 * id from the wrapped native texture.
 */
using RenriNex.Platform;
using RenriNex.Platform.Rendering.Effects;
using RenriNex.Platform.Rendering.VertexAttributes;
using Microsoft.Xna.Framework.Graphics;
using System;


namespace RenriNex.Platform.Rendering
{
    public abstract class CustomTexture : ITexture, INativeTexture
	{
        /// <summary>
        /// Sets data using IntPtr
        /// </summary>
        /// <param name="pixels"></param>
        public abstract void SetData(IntPtr pixels);

        /// <summary>
        /// The device holder is not stored here. Subclass constructors use it to create
        /// NativeTexture after this constructor has set Width and Height, which they read for the
        /// texture size.
        /// </summary>
        protected CustomTexture(IGraphicsDeviceHolder graphicsDeviceService, int width, int height)
        {
            Width = width;
            Height = height;
        }

        #region IDisposable
        public void Dispose()
        {
            // Until a subclass assigns NativeTexture, Dispose does nothing.
            if (NativeTexture != null)
                NativeTexture.Dispose();
        }
        #endregion

        #region IPlatformTexture
        /// <summary>
        /// Pixels map one to one to texture units, so both scale factors are always 1.
        /// </summary>
        public float ScaleX { get { return 1.0f; } }
        public float ScaleY { get { return 1.0f; } }
        public float Width { get; private set; }
        public float Height { get; private set; }
        #endregion

        #region INativeTexture
        public Texture2D NativeTexture { get; protected set; }
        #endregion

        #region IPlatformResource
        public bool IsValid()
        {
            if (this.NativeTexture == null)
                return false;

            return this.NativeTexture.IsTextureValid();
        }

        /// <summary>
        /// MonoGame gives no texture name, so the native texture's identity hash stands for the id.
        /// </summary>
        public int GetId() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(NativeTexture); }

        /// <summary>
        /// Disposed is simply the negation of IsValid, so a texture without a native texture also
        /// counts as disposed.
        /// </summary>
        public bool IsDisposed() { return !IsValid(); }

        public bool IsAtlasEntry() { return false; }

        public RenriNex.Engine.Content.TextureFormat TextureFormat { get { return RenriNex.Engine.Content.TextureFormat.Default; } }
        #endregion
    }
}
