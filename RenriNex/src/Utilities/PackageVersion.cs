/*
 * Enumerates package versions, with V13 as zero and the default.
 */
namespace RenriNex.Utilities
{
    public enum PackageVersion
    {
        V13,
        V14
    }
}
