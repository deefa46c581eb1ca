/*
 * Byte-sized choice between showing all children or only one.
 */
namespace RenriNex.Objects.Models.Abstracts
{
    public enum ChildsVisibility : byte
    {
        All,
        One
    }
}
