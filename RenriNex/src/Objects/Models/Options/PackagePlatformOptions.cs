/*
 * Defines option groups for a package: export settings for Android, iOS, tvOS and OSX, plus
 * backend, game-service, graphics and social settings. The four platform classes implement
 * IPackageCdnOptions through their UploadBaseUrl and DownloadBaseUrl properties, so code that
 * takes that interface can read CDN URLs from any of them. Attributes sort the properties into
 * categories, pick editors such as the flags-enum and image pickers, and give defaults as C#
 * source text next to the property initializers.
 */
namespace RenriNex.Objects.Models.Options;

using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Utilities;
using System.Collections.Generic;

/// <summary>
/// Android export settings. AppName starts as an empty string, and the other strings start null
/// unless an initializer sets them.
/// </summary>
[GenerateBooster]
public class PackageAndroidOptions : IPackageCdnOptions
{
    /// <summary>
    /// Product's application name
    /// </summary>
    [BranoniaCategory("Export")]
    public string AppName { get; set; } = string.Empty;

    /// <summary>
    /// Application ID
    /// </summary>
    [BranoniaCategory("Export")]
    public string BundleId { get; set; }

    [BranoniaCategory("Export")]
    public string Version { get; set; }

    [BranoniaCategory("Export")]
    public string Build { get; set; }

    [BranoniaCategory("Export")]
    public string ActivityLabel { get; set; }

    /// <summary>
    /// A flags enum that starts with Billing only, so further permissions have to be OR-ed in. The
    /// attribute writes this default as a fully qualified enum expression.
    /// </summary>
    [BranoniaDefaultValue("RenriNex.Objects.Models.Options.Permissions.Billing")]
    [BranoniaCategory("Billing")]
    [BranoniaTypeEditor("FlagsEnum")]
    public Permissions Permissions { get; set; } = Permissions.Billing;

    [BranoniaCategory("Export")]
    public TextureCompressions TextureCompression { get; set; }

    [BranoniaCategory("Export")]
    public SoundEffectsFormat SoundEffectsFormat { get; set; }

    [BranoniaCategory("Ad")]
    public bool UseAppodeal { get; set; }

    public string ImageFolder { get; set; }

    [BranoniaCategory("Billing")]
    public string BillingKey { get; set; }

    [BranoniaCategory("Push")]
    public string PushApplicationId { get; set; }

    [BranoniaCategory("Push")]
    public string PushApplicationTag { get; set; }

    /// <summary>
    /// Both cross-promo area names default to Android-specific names, and the attributes repeat
    /// them as quoted source text.
    /// </summary>
    [BranoniaDefaultValue("\"_universalCrossPromoStartupListAndroid\"")]
    [BranoniaCategory("CrossPromo")]
    public string StartSceneAreaName { get; set; } = "_universalCrossPromoStartupListAndroid";

    [BranoniaDefaultValue("\"_universalCrossPromoListAndroid\"")]
    [BranoniaCategory("CrossPromo")]
    public string CrossPromoSceneAreaName { get; set; } = "_universalCrossPromoListAndroid";

    [BranoniaCategory("Billing")]
    public bool NoBillingCahce { get; set; }

    /// <summary>
    /// This array has no initializer, so it stays null, not empty, until it is set.
    /// </summary>
    [BranoniaCategory("Billing")]
    public string[] BillingAvaliableProducts { get; set; }

    public bool UseAssetsFolder { get; set; }

    /// <summary>
    /// Check for license key
    /// </summary>
    [BranoniaCategory("Billing")]
    public bool CheckLicense { get; set; }

    /// <summary>
    /// The flags editor lets one setting combine several editions.
    /// </summary>
    [BranoniaCategory("Billing")]
    [BranoniaTypeEditor("FlagsEnum")]
    public Edition Edition { get; set; }

    [BranoniaCategory("Ad")]
    public string AppodealKey { get; set; }

    [BranoniaCategory("Ad")]
    public bool AppodealTesting { get; set; }

    /// <summary>
    /// Icon image path
    /// </summary>
    [BranoniaCategory("Export")]
    [BranoniaTypeEditor("ImagePicker")]
    [BranoniaPath("AppIcons/icon_android.png")]
    public string AppIcon { get; set; }

    /// <summary>
    /// Launch screen background color
    /// </summary>
    [BranoniaCategory("Export")]
    public Color LaunchImageBackground { get; set; }

    /// <summary>
    /// Launch screen image path
    /// </summary>
    [BranoniaCategory("Export")]
    [BranoniaTypeEditor("ImagePicker")]
    [BranoniaPath("LaunchImages/launch_android.png")]
    public string LaunchImage { get; set; }

    [BranoniaCategory("Export")]
    public string DefaultLocale { get; set; }

    [BranoniaCategory("CDN")]
    public string UploadBaseUrl { get; set; }

    [BranoniaCategory("CDN")]
    public string DownloadBaseUrl { get; set; }

    /// <summary>
    /// Starts as an empty string, matching its attribute, so it reads as empty rather than null
    /// while unset.
    /// </summary>
    [BranoniaDefaultValue("\"\"")]
    [BranoniaCategory("Crashes")]
    public string AppCenterKey { get; set; } = "";
}

/// <summary>
/// Connection settings for a backend application (protocol, server, name, key and version) plus a
/// single-user switch. Every property starts at its type's default.
/// </summary>
[GenerateBooster]
public class PackageBackendOptions
{
    [BranoniaCategory("Backend")]
    public string BackendApplicationProtocol { get; set; }

    [BranoniaCategory("Backend")]
    public string BackendApplicationServer { get; set; }

    [BranoniaCategory("Backend")]
    public string BackendApplicationName { get; set; }

    [BranoniaCategory("Backend")]
    public string BackendApplicationKey { get; set; }

    [BranoniaCategory("Backend")]
    public string BackendApplicationVersion { get; set; }

    [BranoniaCategory("Backend")]
    public bool BackendUseOneUser { get; set; }
}

/// <summary>
/// Game-service settings: a switch and two string-to-string code maps, one for leaderboards and one
/// for achievements.
/// </summary>
[GenerateBooster]
public class PackageGameServicesOptions
{
    public bool UseGameService { get; set; }

    /// <summary>
    /// Both maps start empty, not null, so entries can be added directly.
    /// </summary>
    [BranoniaCategory("GameCenter")]
    public Dictionary<string, string> LeaderboardsCodes { get; set; } = new Dictionary<string, string>();

    [BranoniaCategory("GameCenter")]
    public Dictionary<string, string> AchievementsCodes { get; set; } = new Dictionary<string, string>();
}

/// <summary>
/// Three rendering switches. They are bool properties with no initializer, so they all start off.
/// </summary>
[GenerateBooster]
public class PackageGraphicsOptions
{
    public bool UseRenderTargets { get; set; }

    public bool UseLighting { get; set; }

    public bool UseRgbTransforms { get; set; }
}

/// <summary>
/// iOS export settings with the same AppName, versioning, ad, icon, launch-screen, locale,
/// cross-promo, CDN and crash-key fields as the Android options, plus AppleId and InappPostfix. The
/// launch image uses a file picker with a PDF path rather than an image picker.
/// </summary>
[GenerateBooster]
public class PackageIOSOptions : IPackageCdnOptions
{
    /// <summary>
    /// Product's application name
    /// </summary>
    [BranoniaCategory("Export")]
    public string AppName { get; set; } = string.Empty;
    
    
    /// <summary>
    /// Application ID
    /// </summary>
    [BranoniaCategory("Export")]
    public string BundleId { get; set; }

    [BranoniaCategory("Export")]
    public string Version { get; set; }

    [BranoniaCategory("Export")]
    public string Build { get; set; }

    public string AppleId { get; set; }

    /// <summary>
    /// Has no category attribute, unlike the Android Edition, but uses the same flags editor.
    /// </summary>
    [BranoniaTypeEditor("FlagsEnum")]
    public Edition Edition { get; set; }

    public string InappPostfix { get; set; }

    [BranoniaCategory("Export")]
    public TextureCompressions TextureCompression { get; set; }

    [BranoniaCategory("Export")]
    public SoundEffectsFormat SoundEffectsFormat { get; set; }

    [BranoniaCategory("Ad")]
    public bool UseAppodeal { get; set; }

    [BranoniaCategory("Ad")]
    public string AppodealKey { get; set; }

    [BranoniaCategory("Ad")]
    public bool AppodealTesting { get; set; }

    /// <summary>
    /// Icon image path
    /// </summary>
    [BranoniaCategory("Export")]
    [BranoniaTypeEditor("ImagePicker")]
    [BranoniaPath("AppIcons/icon_ios.png")]
    public string AppIcon { get; set; }

    /// <summary>
    /// Launch screen background color
    /// </summary>
    [BranoniaCategory("Export")]
    public Color LaunchImageBackground { get; set; }

    /// <summary>
    /// Launch screen image path
    /// </summary>
    [BranoniaCategory("Export")]
    [BranoniaTypeEditor("FilePicker")]
    [BranoniaPath("LaunchImages/launch_ios.pdf")]
    public string LaunchImage { get; set; }

    [BranoniaCategory("Export")]
    public string DefaultLocale { get; set; }

    [BranoniaCategory("Export")]
    public bool UsePrental { get; set; }

    /// <summary>
    /// The cross-promo area names default to iOS-specific names, which the attributes repeat as
    /// quoted source text.
    /// </summary>
    [BranoniaDefaultValue("\"_universalCrossPromoStartupListIOS\"")]
    [BranoniaCategory("CrossPromo")]
    public string StartSceneAreaName { get; set; } = "_universalCrossPromoStartupListIOS";

    [BranoniaDefaultValue("\"_universalCrossPromoListIOS\"")]
    [BranoniaCategory("CrossPromo")]
    public string CrossPromoSceneAreaName { get; set; } = "_universalCrossPromoListIOS";

    [BranoniaCategory("CDN")]
    public string UploadBaseUrl { get; set; }

    [BranoniaCategory("CDN")]
    public string DownloadBaseUrl { get; set; }

    [BranoniaDefaultValue("\"\"")]
    [BranoniaCategory("Crashes")]
    public string AppCenterKey { get; set; } = "";
    
    public void Validate()
    {
    }
}

/// <summary>
/// tvOS options hold only the two CDN URL properties that implement IPackageCdnOptions.
/// </summary>
[GenerateBooster]
public class PackageTVOSOptions : IPackageCdnOptions
{
    [BranoniaCategory("CDN")]
    public string UploadBaseUrl { get; set; }

    [BranoniaCategory("CDN")]
    public string DownloadBaseUrl { get; set; }
}

/// <summary>
/// OSX options also hold only the two CDN URLs; here UploadBaseUrl carries no category attribute.
/// </summary>
[GenerateBooster]
public class PackageOSXOptions : IPackageCdnOptions
{
    public string UploadBaseUrl { get; set; }

    [BranoniaCategory("CDN")]
    public string DownloadBaseUrl { get; set; }
}

/// <summary>
/// Application IDs and scope strings for social networks, all plain strings that start null.
/// </summary>
[GenerateBooster]
public class PackageSocialOptions
{
    [BranoniaCategory("Social")]
    public string VkApplicationId { get; set; }

    [BranoniaCategory("Social")]
    public string VkApplicationScope { get; set; }

    [BranoniaCategory("Social")]
    public string FbApplicationId { get; set; }

    [BranoniaCategory("Social")]
    public string FbApplicationScope { get; set; }
}
