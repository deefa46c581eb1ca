/*
 * Enumerates byte-sized backup locations: the package folder or the system folder.
 */
namespace RenriNex.Utilities
{
    public enum BackupsLocation : byte
    {
        PackageFolder,
        SystemFolder
    }
}
