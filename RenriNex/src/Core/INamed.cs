/*
 * Exposes a read-only string name; how it is produced is up to implementers.
 */
namespace RenriNex.Core
{
    public interface INamed
    {
        string Name { get; }
    }
}
