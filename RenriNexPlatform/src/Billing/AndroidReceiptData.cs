/*
 * Holds the signed purchase data and its signature, as captured during purchase verification.
 */
namespace RenriNex.Platform.Billing
{
       public class AndroidReceiptData
       {
              public string SignedData { get; set; }
              public string Signature { get; set; }
       }
}
