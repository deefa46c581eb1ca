/*
 * Enumerates byte-sized posting outcomes: Ok is zero and Failed is one.
 */
namespace RenriNex.Social
{
    public enum PostResult : byte
    {
        Ok,
        Failed,
    }
}
