/*
 * Declares a time source whose GetNanoTime returns a 64-bit long value.
 */
namespace RenriNex.Utilities
{
    public interface INanoTimeProvider
    {
        long GetNanoTime();
    }
}
