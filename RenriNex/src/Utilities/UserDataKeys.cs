/*
 * Enumerates keys that identify stored user data entries.
 */
namespace RenriNex.Utilities
{
    public enum UserDataKeys
    {
        ExportTree,
        SctiptingTabs,
    }
}
