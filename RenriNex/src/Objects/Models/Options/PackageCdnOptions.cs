/*
 * Implements IPackageCdnOptions with an upload base URL and a download base URL, both in the CDN
 * category.
 */
namespace RenriNex.Objects.Models.Options;

using RenriNex.Core;

[GenerateBooster]
public class PackageCdnOptions : IPackageCdnOptions
{
    [BranoniaCategory("CDN")]
    public string UploadBaseUrl { get; set; }

    [BranoniaCategory("CDN")]
    public string DownloadBaseUrl { get; set; }
}
