/*
 * Base URLs for uploading and downloading package content.
 */
using System;

namespace RenriNex.Objects.Models {
    public interface IPackageCdnOptions {
        String UploadBaseUrl { get; }
        String DownloadBaseUrl { get; }
    }
}
