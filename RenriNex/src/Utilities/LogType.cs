/*
 * Enumerates byte-sized log severities: message, warning and error.
 */
namespace RenriNex.Utilities
{
    public enum LogType : byte
    {
        Message,
        Warning,
        Error
    }
}
