/*
 * Exposes a read-only value typed as object, so callers must cast it.
 */
namespace RenriNex.Core
{
    public interface IValue
    {
        object Value { get; }
    }
}
