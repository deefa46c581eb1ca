/*
 * Declares the platform content loader. It loads sound tracks, sound effects and textures from
 * load arguments or streams, opens raw file streams, resolves full paths, unloads textures and
 * render targets, and exposes a content atlas map. It also brackets loading with BeginLoading and
 * EndLoading, offers WaitForLoadingFinish returning a ScriptCommandState, clears queues, reloads
 * images and starts and finishes atlas builds.
 */
using RenriNex.Engine;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Sound;
using System.IO;
using RenriNex.Script;

namespace RenriNex.Platform.Resources
{
    public interface IResourceBundle
    {
        ISoundTrack LoadSoundTrack(string path);

        ISoundEffect LoadSoundEffect(string path);

        IContentAtlasMap ContentAtlasMap { get; }

        /// <summary>
        /// When remap is omitted, false is passed.
        /// </summary>
        void SetupObbFile(string obbPath, bool remap = false);

        void LoadTexture(LoadTextureArgs e, ITextureImage image);

        void UpdateTexture(ITextureImage image, Stream stream);

        ITextureImage LoadTexture(LoadTextureArgs e);

        ITextureImage LoadTexture(Stream stream);

        ITextureImage LoadBuildInTexture(Stream stream);

        ITextureImage LoadPngTexture(Stream stream);

        Stream OpenRead(string path);

        void Unload(ITexture image);

        void Unload(IRenderTarget image);

        void Update();

        ScriptCommandState WaitForLoadingFinish();

        void BeginLoading();

        void EndLoading();

        void ClearQueues();

        string GetFullPath(string path);

        void ReloadImages();

        void StartAtlasBuild();

        void FinishAtlasBuild();
    }
}
