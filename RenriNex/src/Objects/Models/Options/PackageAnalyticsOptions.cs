/*
 * Holds analytics settings for a package: two obsolete keys that are hidden from the property
 * browser, and two string identifiers grouped under one category.
 */
namespace RenriNex.Objects.Models.Options;

using RenriNex.Core;
using System;

[GenerateBooster]
public class PackageAnalyticsOptions
{    
    [Obsolete]
    [BranoniaBrowsable(false)]
    public string AppCenterApiKey { get; set; }
        
    [Obsolete]
    [BranoniaBrowsable(false)]
    public string FlurryApiKey { get; set; }
    
    [BranoniaCategory("Amazon")]
    public string AmazonAppId { get; set; }
    
    [BranoniaCategory("Amazon")]
    public string AmazonIdentityPoolId { get; set; }
}
