/*
 * Known container format numbers; Load parses only V1.
 */
namespace RenriNex.Bundles.Versioning
{
    public enum VersionContainerVersion
    {
        V1 = 1
    }
}
