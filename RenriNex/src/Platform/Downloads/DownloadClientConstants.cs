/*
 * File extensions used by downloads. Being const, their values are compiled into the code that
 * uses them, so any change needs those callers rebuilt.
 */
namespace RenriNex.Platform.Downloads
{
    public static class DownloadClientConstants
    {
        public const string HashManifestExtension = ".manifest";

        public const string WelveVoFileExtension = ".welvevo";

        public const string ZipFileExtension = ".zip";
    }
}
