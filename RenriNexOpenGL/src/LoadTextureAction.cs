#region Using Statements

using System.Runtime.CompilerServices;
using RenriNex.Platform.Formats;
using llge;
using RenriNex.Engine.Content;
using RenriNex.Platform.Resources;

#endregion

namespace RenriNex.Platform.Rendering.OpenGL.Content
{
    /// <summary>
    /// Uploads decoded pixels into a texture on the render thread, in ContentSystem's Update.
    /// With create set, the native texture is created first, for a texture made off that thread.
    /// </summary>
    public class LoadTextureAction : ContentUpdateTextureAction
    {
        #region Fields

        private readonly TextureImage _texture;
        private readonly ImageData _data;
        private readonly bool _create;

        #endregion

        #region Constructors

        public LoadTextureAction(TextureImage texture, ImageData data, bool create)
        {
            _texture = texture;
            _data = data;
            _create = create;
        }

        #endregion

        #region Methods

        public override TextureImage GetTexture()
        {
            return _texture;
        }

        /// <summary>
        /// A texture disposed while the action was queued is skipped.
        /// </summary>
        public override void Execute()
        {
            if (_texture.NativeTexture == null)
            {
                return;
            }

            if (_create)
            {
                _texture.NativeTexture.Create();
                _texture.BaseTexture = _texture.NativeTexture.GetTexture();
            }

            _texture.SetImage(_data.Pixels, _data.Width, _data.Height);
        }

        #endregion
    }
}
