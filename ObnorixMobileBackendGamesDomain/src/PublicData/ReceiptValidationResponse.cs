/*
 * Describes the outcome of validating a purchase receipt and is built mainly through static
 * factories. CreateValid sets IsValid with Reason Valid and fills the purchase keys and billing
 * time. Each Create...Response helper instead goes through the private CreateInvalid, pairing
 * IsValid false with one reason and leaving the keys null and BillingPurchaseUTC at its default.
 */
using System;

namespace Obnorix.Mobile.Backend.Games.Domain.PublicData
{
    public class ReceiptValidationResponse
    {
        public bool IsValid { get; set; }
        public ReceiptValidationState Reason { get; set; }
        public string Details { get; set; }
        public DateTime BillingPurchaseUTC { get; set; }
        public string PlatformPurchaseKey { get; set; }
        public string PurchaseKey { get; set; }

        public ReceiptValidationResponse(bool isValid, ReceiptValidationState reason)
        {
            IsValid = isValid;
            Reason = reason;
        }

        /// <summary>
        /// Leaves every property at its default: IsValid false, Reason 0 (Valid), strings null.
        /// </summary>
        public ReceiptValidationResponse()
        {
            
        }

        public static ReceiptValidationResponse CreateValid(string purchaseKey, string platformPurchaseKey, DateTime purchaseTime)
        {
            // purchaseTime is stored as given; no conversion to UTC happens here.
            return new ReceiptValidationResponse(true, ReceiptValidationState.Valid) { PurchaseKey = purchaseKey, PlatformPurchaseKey = platformPurchaseKey, BillingPurchaseUTC = purchaseTime };
        }

        private static ReceiptValidationResponse CreateInvalid(ReceiptValidationState reason)
        {
            return new ReceiptValidationResponse(false, reason);
        }

        public static ReceiptValidationResponse CreateInvalidProductResponse()
        {
            return CreateInvalid(ReceiptValidationState.InvalidProduct);
        }

        public static ReceiptValidationResponse CreateInvalidAppResponse()
        {
            return CreateInvalid(ReceiptValidationState.InvalidApplication);
        }

        public static ReceiptValidationResponse CreateWrongRecieptResponse()
        {
            return CreateInvalid(ReceiptValidationState.WrongReciept);
        }

    }
}
