/*
 * Wraps one native textures manager under a name and turns load requests into TextureImage
 * objects; clear, update, atlas-build and dispose calls pass straight through to the native
 * manager.
 */
#region Using Statements

using System;
using System.IO;
using llge;
using RenriNex.Engine.Content;
using RenriNex.Platform.Resources;
using RenriNex.Script;
using RenriNex.Utilities;

using RenriNex.Platform.Rendering.OpenGL.RenderingSystem;

#endregion


namespace RenriNex.Platform.Rendering.OpenGL.Content
{
    public class ResourceTextures : IResourceTextures, IDisposable
    {
        #region Fields

        private readonly TexturesManager _texturesManager = null;

        #endregion

        #region Constructors

        public ResourceTextures(string name)
        {
            this.Name = name;
            _texturesManager = llge.llge.CreateTexturesManager();
        }

        #endregion

        #region Properties

        public string Name { get; private set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// The format goes through GetTextureQueryFormat, so Default and PlatformCompression both
        /// request the platform-compressed format. The native handle is wrapped together with the
        /// requested size and the engine format.
        /// </summary>
        public ITextureImage LoadTexture(LoadTextureArgs e)
        {
            var queryFormat = TextureImageContentEntry.GetTextureQueryFormat(e.Format);
            return new TextureImage(_texturesManager.LoadImage(e.Path, queryFormat), e.Width, e.Height, e.Format);
        }

        public void Clear()
        {
            // The warning names this manager in the log before its textures are cleared.
            Log.Instance.Warning($"Clear textures manager: {this.Name}");
            _texturesManager.Clear();
        }

        public void Update()
        {
            _texturesManager.Update();
        }

        public void StartBuildAtals()
        {
            this._texturesManager.StartAtlasBuild();
        }

        public void FinishBuildAtals()
        {
            this._texturesManager.FinishAtlasBuild();
        }

        /// <summary>
        /// Hands out the native manager this object owns; Dispose disposes it.
        /// </summary>
        public TexturesManager GetNativeManager()
        {
            return _texturesManager;
        }

        public void Dispose()
        {
            _texturesManager.Dispose();
        }

        #endregion
    }
}
