using System;
using System.Collections.Generic;
using RenriNex.Auth;
using RenriNex.Engine.StaticReflection;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Platform.Ads;
using RenriNex.Platform.Analitics;
using RenriNex.Platform.Application;
using RenriNex.Platform.Backend;
using RenriNex.Platform.Backend.Client;
using RenriNex.Platform.Backend.CrossPromo;
using RenriNex.Platform.Downloads;
using RenriNex.Platform.GameServices;
using RenriNex.Platform.Geometry;
using RenriNex.Platform.Input;
using RenriNex.Platform.Reflection;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.Effects;
using RenriNex.Platform.RenderingSystem;
using RenriNex.Platform.Resources;
using RenriNex.Platform.Runtime;
using RenriNex.Platform.Sound;

namespace RenriNex.Platform
{
    /// <summary>
    /// The engine's way to its host: the services the platform start puts in, read by the engine.
    /// It creates nothing of its own; a slot the start left empty stays null.
    /// </summary>
    public static class PlatformFacade
    {
        #region application

        public static IPlatformFactory Factory { get; set; }

        /// <summary>
        /// True once the platform start has put its factory in.
        /// </summary>
        public static bool Avaliable
        {
            get { return Factory != null; }
        }

        public static IApplicationStorage Storage { get; set; }

        public static IApplicationFolders Folders { get; set; }

        public static IApplicationPreferences Preferences { get; set; }

        public static IPlatformInfo PlatformInfo { get; set; }

        public static IMarshall Marshall { get; set; }

        public static IReflector Reflector { get; set; }

        public static IP2T P2T { get; set; }

        #endregion

        #region rendering

        public static IRenderFactory RenderFactory { get; set; }

        public static IRenderDriver Driver { get; set; }

        public static IRenderSystem RenderSystem { get; set; }

        private static IEffectsFactory _effectsFactory;
        private static Effects _effects;

        /// <summary>
        /// Setting the factory drops the effects made by the previous one.
        /// </summary>
        public static IEffectsFactory EffectsFactory
        {
            get { return _effectsFactory; }
            set
            {
                _effectsFactory = value;
                _effects = null;
            }
        }

        /// <summary>
        /// The scene effects, made by EffectsFactory on first use; null without a factory.
        /// </summary>
        public static Effects Effects
        {
            get
            {
                if (_effects == null && _effectsFactory != null)
                {
                    _effects = new Effects
                    {
                        Basic = _effectsFactory.CreateEffectBasic(),
                        Fog = _effectsFactory.CreateEffectFog(),
                        Highlight = _effectsFactory.CreateEffectHightlight()
                    };
                }
                return _effects;
            }
        }

        /// <summary>
        /// The screen is drawn turned by a quarter.
        /// </summary>
        public static bool RotateScreen { get; set; }

        /// <summary>
        /// Frame animations are drawn from one texture page.
        /// </summary>
        public static bool OnePageFrameAnimations { get; set; }

        #endregion

        #region content

        public static IResourceBundle ResourceBundle { get; set; }

        public static IResourceTextures TexturesAtlas { get; set; }

        public static IResourceTextures TexturesDynamic { get; set; }

        public static IResourceTextures TexturesSplash { get; set; }

        public static IResourceTextures TexturesEditor { get; set; }

        /// <summary>
        /// Drawn where an object has no texture.
        /// </summary>
        public static ITexture EmptyTexture { get; set; }

        public static ITexture TransparentTexture { get; set; }

        /// <summary>
        /// Light map of full light, used when a scene has none.
        /// </summary>
        public static ITexture FillLightmap { get; set; }

        /// <summary>
        /// A texture image from packed RGBA pixels, made by RenderFactory.
        /// </summary>
        public static ITextureImage CreateTexture(uint[] pixels, int width, int height)
        {
            var texture = RenderFactory.CreateTextureImage();
            texture.SetImage(pixels, width, height);
            return texture;
        }

        /// <summary>
        /// Called once per rendered frame, on the render thread: the resource bundle and the texture
        /// sets finish their queued loads.
        /// </summary>
        public static void UpdateSystems()
        {
            ResourceBundle?.Update();
            TexturesAtlas?.Update();
            TexturesDynamic?.Update();
            TexturesSplash?.Update();
            TexturesEditor?.Update();
        }

        #endregion

        #region sound

        public static ISoundTracksPlayer SoundTracksPlayer { get; set; }

        #endregion

        #region input

        public static IGamepad Gamepad { get; set; }

        public static IKeyboard Keyboard { get; set; }

        public static IMouse Mouse { get; set; }

        public static ITouchScreen TouchScreen { get; set; }

        public static IHands Hands { get; set; }

        public static INativeTouchEvents NativeTouchEvents { get; set; }

        #endregion

        #region services

        public static IGameService GameService { get; set; }

        public static IAdMob AdMob { get; set; }

        public static IAnalitics Analitics { get; set; }

        /// <summary>
        /// Shows the platform's own full-screen ad that opens the given url; null where the
        /// platform has none.
        /// </summary>
        public static Action<string> DisplayNativeBuildInAd { get; set; }

        public static IDownloadClientFactory DownloadClientFactory { get; set; }

        #endregion

        #region backend

        public static IBackendFactory BackendFactory { get; set; }

        public static IBackendClient BackendClient { get; set; }

        public static ICrossPromoClient CrossPromoClient { get; set; }

        /// <summary>
        /// Set by the start: fills BackendFactory, BackendClient and CrossPromoClient, using the
        /// package's options when one is given.
        /// </summary>
        public static Action<DataPackage> BackendInitializer { get; set; }

        public static void InvokeBackendInitializer(DataPackage package = null)
        {
            BackendInitializer?.Invoke(package);
        }

        #endregion

        #region auth

        private static readonly Dictionary<AuthServices, IAuth> _authServices = new Dictionary<AuthServices, IAuth>();
        private static IAuthFactory _authFactory;

        /// <summary>
        /// Setting the factory drops the services made by the previous one.
        /// </summary>
        public static IAuthFactory AuthFactory
        {
            get { return _authFactory; }
            set
            {
                lock (_authServices)
                {
                    _authFactory = value;
                    _authServices.Clear();
                }
            }
        }

        /// <summary>
        /// One service per kind, made by AuthFactory on first request and kept, so its signed-in
        /// state lasts; null without a factory or for a kind the factory does not make.
        /// </summary>
        public static IAuth GetAuthService(AuthServices service)
        {
            lock (_authServices)
            {
                IAuth auth;
                if (_authServices.TryGetValue(service, out auth))
                    return auth;
                if (_authFactory == null)
                    return null;
                auth = _authFactory.CreateAuthService(service);
                if (auth != null)
                    _authServices.Add(service, auth);
                return auth;
            }
        }

        #endregion

        #region boosters

        public static ISerializerBooster SerializerBooster { get; set; }

        public static IReflectionBooster ReflectionBooster { get; set; }

        public static IReflectionAccessorsBooster ReflectionAccessorsBooster { get; set; }

        #endregion
    }
}
