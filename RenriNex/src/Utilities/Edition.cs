/*
 * Enumerates product editions; Premium is zero and so is the default value.
 */
namespace RenriNex.Utilities
{
    public enum Edition
    {
        Premium,
        Freemium,
        Free,
		Console,
    }
}
