/*
 * Exposes a read-only string path; its format is left to implementers.
 */
namespace RenriNex.Core
{
    public interface IPath
    {
        string Path { get; }
    }
}
