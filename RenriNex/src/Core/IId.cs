/*
 * Exposes a settable string identifier; the interface sets no uniqueness rule.
 */
namespace RenriNex.Core
{
    public interface IId
    {
        string Id { get; set; }
    }
}
