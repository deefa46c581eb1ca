using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;

namespace RenriNex.Utilities
{
    /// <summary>
    /// Engine-wide settings. One instance, Default, holds what the host and the scripts set; values
    /// live for the run only.
    /// </summary>
    public class Settings
    {
        public static Settings Default = new Settings();

        /// <summary>
        /// Duration of the last update step in seconds, set by the scene manager each frame.
        /// </summary>
        public static float LastUpdateTime;

        private readonly Stopwatch _gameTime = Stopwatch.StartNew();

        #region package

        public PackageVersion PackageVersion = PackageVersion.V13;

        public string PackageLocale;

        /// <summary>
        /// The locale the player chose; empty means the package default.
        /// </summary>
        public string LastSelectedLocale = string.Empty;

        public string StartScene;

        public bool LoadFullPackage;

        public SoundEffectsFormat SoundEffectsFormat = SoundEffectsFormat.Wave;

        public PlatformTextureCompressions PlatformTextureCompressions = PlatformTextureCompressions.None;

        /// <summary>
        /// Folder the resource bundle reads content files from (package files, textures, sounds);
        /// a relative folder is taken from the working directory.
        /// </summary>
        public string ContentFolder = "Content";

        /// <summary>
        /// Extension of the package, resources and styles files for the package version, e.g.
        /// ".v13".
        /// </summary>
        public string GetBranoniaObjectExt()
        {
            switch (PackageVersion)
            {
                case PackageVersion.V13:
                    return ".v13";
                case PackageVersion.V14:
                    return ".v14";
            }
            throw new ArgumentOutOfRangeException(nameof(PackageVersion), PackageVersion, null);
        }

        #endregion

        #region device and build

        public Platform Platform = Platform.Android;

        public DeviceType DeviceType = DeviceType.Phone;

        public Edition Edition = Edition.Freemium;

        public bool DevelopmentBuild;

        public bool Debug;

        public string EmulateAppVersion = "1.0";

        public bool EmulateInstableFps;

        public bool EmulateMissingBundles;

        public bool EmulateBackend;

        /// <summary>
        /// Time since the settings were created, that is since the engine started.
        /// </summary>
        public TimeSpan EllapsedGameTime
        {
            get { return _gameTime.Elapsed; }
        }

        #endregion

        #region backend

        /// <summary>
        /// Where every backend client goes (the service, cross-promo and the games sessions). A
        /// package names its backend application but not its address, so a run reaches only this one.
        /// </summary>
        public string BackendProtocol = "http";

        public string BackendHost = "127.0.0.1";

        public int BackendPort = 5080;

        /// <summary>
        /// Host and port as a url carries them, e.g. "127.0.0.1:5080".
        /// </summary>
        public string BackendServer
        {
            get { return BackendHost + ":" + BackendPort; }
        }

        /// <summary>
        /// The backend's root url, e.g. "http://127.0.0.1:5080".
        /// </summary>
        public string BackendUrl
        {
            get { return BackendProtocol + "://" + BackendServer; }
        }

        /// <summary>
        /// Where the VK API's methods are called (method name appended).
        /// </summary>
        public string VkApiUrl = "https://api.vk.com/method/";

        #endregion

        #region billing

        /// <summary>
        /// Set when the licence check failed. Only a passed licence check may clear it; no licence
        /// server answers here, so it stays set.
        /// </summary>
        public bool FiledLicense = true;

        public bool IsPremium;

        public bool NoPremium;

        public bool NoBillingCache;

        /// <summary>
        /// Product ids the store is asked about; null or empty means none.
        /// </summary>
        public string[] BillingAvaliableProducts;

        #endregion

        #region update and input

        public bool UseLazyCheck;

        public bool AsyncUpdate;

        public bool MultiTouch = true;

        /// <summary>
        /// Seconds the render thread sleeps after a frame; 0 for none.
        /// </summary>
        public float RenderDelay;

        #endregion

        #region sound

        public float SoundVoiceVolume = 1f;

        public float SoundEffectVolume = 1f;

        public float MusicVolume = 1f;

        #endregion

        #region rendering

        /// <summary>
        /// Points per spline segment.
        /// </summary>
        public int Detail = 10;

        public bool RenderStatistics;

        public bool DisplayMeshTriangles;

        public bool GenerateMipmaps;

        public int MipmapsLevel;

        public bool EarlyDepthPath;

        public bool EarlyFragmentTestsShaderCode;

        public bool EnableFog = true;

        public bool EnableRefraction = true;

        public bool UsePostProcess = true;

        public int BloomDownsample = 2;

        public float PostEffectsScale = 1f;

        /// <summary>
        /// A value above 0.001 forces bloom on with this alpha and OverrideBloomThreshold.
        /// </summary>
        public float OverrideBloomAlpha;

        public float OverrideBloomThreshold;

        public Color HighlightColor = Color.White;

        public float HighlightLevel = 0.5f;

        /// <summary>
        /// Seconds of one highlight blink.
        /// </summary>
        public float HighlightPeriod = 1f;

        #endregion

        #region locales

        /// <summary>
        /// The locale key for a language name ("English" or "en" give "en"); a name no culture
        /// knows is returned as it is, and null or empty gives empty.
        /// </summary>
        public static string GetLocaleFromName(string name)
        {
            if (string.IsNullOrEmpty(name))
                return string.Empty;

            var culture = FindCulture(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)
                                           || string.Equals(c.EnglishName, name, StringComparison.OrdinalIgnoreCase)
                                           || string.Equals(c.NativeName, name, StringComparison.OrdinalIgnoreCase));
            return culture == null ? name : culture.TwoLetterISOLanguageName;
        }

        /// <summary>
        /// The English language name for a locale key ("en" gives "English"); a key no culture knows
        /// is returned as it is, and null or empty gives empty.
        /// </summary>
        public static string GetNameFromLocale(string locale)
        {
            if (string.IsNullOrEmpty(locale))
                return string.Empty;

            var culture = FindCulture(c => string.Equals(c.Name, locale, StringComparison.OrdinalIgnoreCase));
            return culture == null ? locale : culture.EnglishName;
        }

        private static CultureInfo FindCulture(Func<CultureInfo, bool> match)
        {
            try
            {
                return CultureInfo.GetCultures(CultureTypes.NeutralCultures)
                    .FirstOrDefault(c => !string.IsNullOrEmpty(c.Name) && match(c));
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion
    }
}
