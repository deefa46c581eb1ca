#region Using Statements

using llge;
using RenriNex.Engine.Content;

#endregion

namespace RenriNex.Platform.Rendering.OpenGL.Content
{
    #region Imports

    using RenriNex.Platform.Resources;
    using RenriNex.Platform.Rendering.OpenGL.RenderingSystem;
    using RenriNex.Platform.Rendering.OpenGL;

    #endregion

    public class TextureImageContentEntry
    {
        #region Static Methods

        /// <summary>
        /// Maps an engine texture format to the query format the native loader takes. Only Rgba8888
        /// and Rgba4444 keep an uncompressed layout; PlatformCompression, Default and any other value
        /// fall back to the platform-compressed format.
        /// </summary>
        public static TextureQueryFormat GetTextureQueryFormat(TextureFormat format)
        {
            switch (format)
            {
                case TextureFormat.PlatformCompression:
                    return TextureQueryFormat.TQFPlatformCompressed;

                case TextureFormat.Rgba8888:
                    return TextureQueryFormat.TQFRgba8888;

                case TextureFormat.Rgba4444:
                    return TextureQueryFormat.TQFRgba4444;

                case TextureFormat.Default:
                    return TextureQueryFormat.TQFPlatformCompressed;

                default:
                    return TextureQueryFormat.TQFPlatformCompressed;
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Pending load record; Width, Height and Format stay 0, 0 and TQFNone when the caller
        /// supplies its own native texture.
        /// </summary>
        public TextureImage2d ImageInstance;
        public int Width;
        public int Height;
        public TextureQueryFormat Format;

        #endregion
    }
}
