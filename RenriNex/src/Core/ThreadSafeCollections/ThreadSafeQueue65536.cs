/*
 * Inherits ThreadSafeQueue256 unchanged, including its 1025-item limit.
 */
namespace RenriNex.Core.ThreadSafeCollections
{
    public class ThreadSafeQueue65536<T> : ThreadSafeQueue256<T>
    {
    }
}
