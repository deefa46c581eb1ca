/*
 * Holds package-wide settings shared by every platform: storage credentials and folders, export
 * names, start and loading scenes, sound and texture formats, feature switches, the default locale
 * and a map of resources per scene. Several storage fields are hidden from the property browser
 * and get their defaults from property initializers.
 */
namespace RenriNex.Objects.Models.Options;

using RenriNex.Core;
using System;
using System.Collections.Generic;

[GenerateBooster]
public class PackageCommonOptions
{
    [BranoniaCategory("Amazon")]
    public string AccessKeyId { get; set; }

    [BranoniaCategory("Amazon")]
    public string SecretAccessKey { get; set; }

    [BranoniaCategory("Export")]
    public string ProjectName { get; set; }

    public string PackageKey { get; set; }
    public string PackageName { get; set; }
    public string StartScene { get; set; }
    public SoundEffectsFormat SoundEffectsFormat { get; set; }

    /// <summary>
    /// The flags editor lets one setting combine several compression values.
    /// </summary>
    [BranoniaTypeEditor("FlagsEnum")]
    public TextureCompressions TextureCompressions { get; set; }

    [Obsolete]
    [BranoniaCategory("Billing")]
    public bool IsPremium { get; set; }
    
    [Obsolete]
    [BranoniaCategory("Billing")]
    public bool NoPremium { get; set; }

    public bool UsePushNotifications { get; set; }

    public bool UseBundles { get; set; }

    /// <summary>
    /// The attribute gives the default as quoted C# source text, which matches this initializer.
    /// </summary>
    [BranoniaDefaultValue("\"ru.privetor.dalrovex\"")]
    [BranoniaCategory("Amazon")]
    [BranoniaBrowsable(false)]
    public string Bucket { get; set; } = "ru.privetor.dalrovex";
    [BranoniaDefaultValue("\"heroes\"")]
    [BranoniaCategory("Amazon")]
    [BranoniaBrowsable(false)]
    public string GameFolder { get; set; } = "heroes";
    [BranoniaDefaultValue("\"android\"")]
    [BranoniaCategory("Amazon")]
    [BranoniaBrowsable(false)]
    public string IosFolder { get; set; } = "ios";
    [BranoniaDefaultValue("\"heroes\"")]
    [BranoniaCategory("Amazon")]
    [BranoniaBrowsable(false)]
    public string AndroidFolder { get; set; } = "android";
    public string LoadingScene { get; set; }
    public bool UseParental { get; set; }
    [BranoniaDefaultValue("\"ru\"")]
    public string PackageDefaultLocale { get; set; } = "ru";


    /// <summary>
    /// Starts empty so entries can be added without a null check, but each container's Resources
    /// list starts null.
    /// </summary>
    public Dictionary<string, SceneResourcesContainer> SceneResourcesMapping { get; set; } = new Dictionary<string, SceneResourcesContainer>();
}
