/*
 * Exposes the receipt of the most recent purchase, as set by Billingv3.
 */
namespace RenriNex.Platform.Billing
{
       public interface IReceiptFetch
       {
              AndroidReceiptData Receipt { get; }
       }
}
