/*
 * Error codes for updating user items; None (zero) means no error.
 */
namespace RenriNex.Platform.Backend.Client
{
    public enum UserItemsUpdateErrorCode
    {
        None = 0, 
        ItemNotFound = 1,
        NegativeValue = 2,
        ValueOverflow = 3,
        UsageProceededPreviously = 4
    }
}
