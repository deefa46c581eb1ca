/*
 * Single factory through which the engine gets every platform-specific service. These include
 * crypto, platform info, resources, sound, storage and preferences, reflection and marshalling,
 * input devices, rendering and GPU buffers, physics, terrain, triangulation, skeletons, app
 * rating, downloads and auth. It also provides a platform key and a sleep call.
 */
using RenriNex.Auth;
using RenriNex.Platform.GameServices;
using RenriNex.NativePhysics;
using RenriNex.Platform.Application;
using RenriNex.Platform.Downloads;
using RenriNex.Platform.Formats;
using RenriNex.Platform.Geometry;
using RenriNex.Platform.Input;
using RenriNex.Platform.RenderingSystem;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rate;
using RenriNex.Platform.Resources;
using RenriNex.Platform.Reflection;
using RenriNex.Platform.Runtime;
using RenriNex.Platform.Sound;
using RenriNex.Platform.Spine;
using RenriNex.Platform.Terrain;

namespace RenriNex.Platform
{
    public interface IPlatformFactory
    {
        ICrypto CreateCrypto();

        ICryptoProvider CreateCryptoProvider();

        IPlatformInfo CreatePlatformInfo();

        IResourceBundle CreateResourceBundle();

        ISoundTracksPlayer CreateSoundTracksPlayer();

        IApplicationFolders CreateApplicationPahes();

        IApplicationStorage CreateApplicationStorage();

        IApplicationPreferences CreateApplicationPreferences();

        IReflector CreateReflector();

        IMarshall CreateMarshall();

        IImageFormatFactory CreateImageFormatFactory();

        IGamepad CreateGamepad();

        IMouse CreateMouse();

        ITouchScreen CreateTouchScreen();

        string CreateApplicationPlatformKey();

        IGameService CreateGameService();

        IKeyboard CreateKeyboard();

        IRenderFactory CreateRenderFactory();

        /// <summary>
        /// T must be a struct, which keeps vertex data as value types for buffer storage.
        /// </summary>
        IVertexBuffer<T> CreateVertexBuffer<T>(int verticesCount) where T : struct;

        /// <summary>
        /// The buffer sizes for vertex and index buffers are fixed by the count passed at creation.
        /// </summary>
        IIndexBuffer CreateIndexBuffer(int indicesCount);

        /// <summary>
        /// Takes separate scales for dimensions and velocity that the physics factory receives.
        /// </summary>
        IPhysicalFactory CreatePhysicalFactory(float scaleDimensions, float scaleVelocity);

        ITerrainClipper CreateTerrainClipper();

        ITerrainFactory CreateTerrainFactory();

        IP2T CreateP2T();

        IRenderSystem CreateRenderSystem();

        ISpineSkeletonData CreateSkeletonData();

        /// <summary>
        /// Blocks for a float render delay rather than returning a service.
        /// </summary>
        void Sleep(float renderDelay);

        IAppRaterFactory CreateAppRaterFactory();

        IDownloadClientFactory CreateDownloadClientFactory();

        IAuthFactory CreateAuthFactory();
    }
}
