/*
 * Result of a purchase-restore attempt: unset, succeeded or failed.
 */
namespace RenriNex.Billing
{
    public enum RestoreStatus
    {
        None,
        Ok,
        Failed
    }
}
