/*
 * Enumerates byte-sized backup timing: none, after opening or after saving.
 */
namespace RenriNex.Utilities
{
    public enum BackupMode : byte
    {
        None,
        AfterOpen,
        AfterSave
    }
}
