#region Using Statements

using System;
using System.IO;
using RenriNex.Bundles;
using RenriNex.Engine.Content;
using RenriNex.Platform.Formats;
using RenriNex.Platform.Resources;
using RenriNex.Platform.Sound;
using RenriNex.Script;
using RenriNex.Utilities;

#endregion

namespace RenriNex.Platform.Rendering.OpenGL.Content
{
    /// <summary>
    /// The llge-backed bundle. Textures go through the ContentSystem queues, which Update services
    /// on the render thread; files are read through the native content provider, opened on
    /// Settings.Default.ContentFolder; sound files are handed to the sound player's loaders.
    /// </summary>
    public class ResourceBundle : IResourceBundle
    {
        #region Fields

        public readonly ContentSystem ContentSystem;

        private readonly ContentLoader _contentLoader;

        private IImageFormat _pngFormat;

        #endregion

        #region Constructors

        public ResourceBundle()
        {
            ContentSystem = new ContentSystem();
            _contentLoader = new ContentLoader();
            _contentLoader.Open(Settings.Default.ContentFolder, false);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Set by the start to the sound player's loaders. Each gets the sound file read whole and
        /// keeps the stream; without a loader, or without the file, the sound is null.
        /// </summary>
        public Func<Stream, ISoundTrack> SoundTrackLoader { get; set; }

        public Func<Stream, ISoundEffect> SoundEffectLoader { get; set; }

        public IContentAtlasMap ContentAtlasMap
        {
            get { return ContentSystem; }
        }

        #endregion

        #region Public Methods

        public ISoundTrack LoadSoundTrack(string path)
        {
            return LoadSound(path, SoundTrackLoader);
        }

        public ISoundEffect LoadSoundEffect(string path)
        {
            return LoadSound(path, SoundEffectLoader);
        }

        public void SetupObbFile(string obbPath, bool remap = false)
        {
            _contentLoader.Open(obbPath, remap);
        }

        /// <summary>
        /// Loads into the image's own native texture; only an OpenGL TextureImage that is not
        /// disposed can take it.
        /// </summary>
        public void LoadTexture(LoadTextureArgs e, ITextureImage image)
        {
            var texture = image as TextureImage;
            if (texture == null || texture.NativeTexture == null)
            {
                return;
            }

            texture.Width = e.Width;
            texture.Height = e.Height;
            texture.TextureFormat = e.Format;
            ContentSystem.EnqueueLoadTexture(e.Path, texture.NativeTexture, TextureLoadingType.Enqueue);
        }

        public void UpdateTexture(ITextureImage image, Stream stream)
        {
            var texture = image as TextureImage;
            var data = DecodePng(stream);
            if (texture == null || data == null)
            {
                return;
            }

            ContentSystem.AddUpdateAction(new LoadTextureAction(texture, data, false));
        }

        /// <summary>
        /// The texture is returned at once and filled by a later Update.
        /// </summary>
        public ITextureImage LoadTexture(LoadTextureArgs e)
        {
            var nativeTexture = ContentSystem.EnqueueLoadTexture(e.Path, e.Width, e.Height, e.Format, true, TextureLoadingType.Enqueue);
            return new TextureImage(nativeTexture, e.Width, e.Height, e.Format);
        }

        public ITextureImage LoadTexture(Stream stream)
        {
            return LoadImageTexture(stream);
        }

        public ITextureImage LoadBuildInTexture(Stream stream)
        {
            return LoadImageTexture(stream);
        }

        public ITextureImage LoadPngTexture(Stream stream)
        {
            return LoadImageTexture(stream);
        }

        /// <summary>
        /// Null when there is no such content file.
        /// </summary>
        public Stream OpenRead(string path)
        {
            return _contentLoader.OpenRead(path);
        }

        /// <summary>
        /// The native texture is released in a later Update, unless a queued load still uses it;
        /// the wrapper lets go of it now.
        /// </summary>
        public void Unload(ITexture image)
        {
            var texture = image as TextureImage;
            if (texture == null || texture.NativeTexture == null)
            {
                return;
            }

            ContentSystem.EnqueueDisposeTexture(texture.NativeTexture);
            texture.NativeTexture = null;
            texture.BaseTexture = null;
        }

        public void Unload(IRenderTarget image)
        {
            var target = image as RenderTarget;
            if (target == null || target.IsDisposed())
            {
                return;
            }

            ContentSystem.EnqueueDisposeRenderTarget(target.NativeRenderTarget);
            target.MarkAsDisposed();
        }

        public void Update()
        {
            ContentSystem.Update();
        }

        public ScriptCommandState WaitForLoadingFinish()
        {
            return ContentSystem.WaitForLoadingFinish();
        }

        public void BeginLoading()
        {
            ContentSystem.BeginLoading();
        }

        public void EndLoading()
        {
            ContentSystem.EndLoading();
        }

        public void ClearQueues()
        {
            ContentSystem.ClearQueues();
        }

        /// <summary>
        /// Content names are resolved by the native side against the opened content, so the full
        /// path is the name under ContentSystem.ContentPath.
        /// </summary>
        public string GetFullPath(string path)
        {
            return Path.Combine(ContentSystem.ContentPath, path);
        }

        public void ReloadImages()
        {
            ContentSystem.ReloadImages();
        }

        public void StartAtlasBuild()
        {
            ContentSystem.StartAtlasBuild();
        }

        public void FinishAtlasBuild()
        {
            ContentSystem.FinishAtlasBuild();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The file is the path with the extension of Settings.Default.SoundEffectsFormat, e.g.
        /// "sounds/click" gives "sounds/click.wav".
        /// </summary>
        private T LoadSound<T>(string path, Func<Stream, T> loader) where T : class
        {
            if (loader == null)
            {
                return null;
            }

            var stream = OpenRead(path + "." + BundleHelper.GetSoundFormatExt(Settings.Default.SoundEffectsFormat));
            if (stream == null)
            {
                return null;
            }

            return loader(stream);
        }

        /// <summary>
        /// The native texture is made now and created and filled by a later Update, so this may be
        /// called off the render thread.
        /// </summary>
        private ITextureImage LoadImageTexture(Stream stream)
        {
            var data = DecodePng(stream);
            if (data == null)
            {
                return null;
            }

            var texture = new TextureImage(RenderFactory.NativeFactory.CreateTextureImage2d(false, true), data.Width, data.Height, TextureFormat.Rgba8888);
            ContentSystem.AddUpdateAction(new LoadTextureAction(texture, data, true));
            return texture;
        }

        /// <summary>
        /// Decodes with the platform's PNG format; null for a null stream or without a platform
        /// factory.
        /// </summary>
        private ImageData DecodePng(Stream stream)
        {
            if (stream == null)
            {
                return null;
            }

            if (_pngFormat == null)
            {
                if (PlatformFacade.Factory == null)
                {
                    Log.Instance.Error("no platform factory to decode png textures");
                    return null;
                }

                _pngFormat = PlatformFacade.Factory.CreateImageFormatFactory().CreatePng();
            }

            return _pngFormat.Load(stream);
        }

        #endregion
    }
}
