/*
 * Carries the outcome of a receipt validation: a validity flag, a reason from
 * ReceiptValidationState, and for valid receipts the purchase keys and billing time. Static
 * factories build the common cases, and the invalid ones set only IsValid and Reason.
 */
using System;

namespace Obnorix.Mobile.Backend.Domain.PublicData
{
	public class ReceiptValidationResponse
	{
		public ReceiptValidationResponse(bool isValid, ReceiptValidationState reason)
		{
			IsValid = isValid;
			Reason = reason;	
		}

		/// <summary>
		/// IsValid starts false and Reason starts as Valid, because Valid is the zero value.
		/// </summary>
		public ReceiptValidationResponse(){ }	

		public bool IsValid { get; set; }

		public ReceiptValidationState Reason { get; set; }

		public string Details { get; set; }

		public DateTime BillingPurchaseUTC { get; set; }	

		public string PlatformPurchaseKey{ get; set; }	

		public string PurchaseKey{ get; set; }	

		public static ReceiptValidationResponse CreateValid(string purchaseKey, string platformPurchaseKey, DateTime purchaseTime)
		{
			return new ReceiptValidationResponse(true, ReceiptValidationState.Valid)
				{
					PurchaseKey = purchaseKey,
					PlatformPurchaseKey = platformPurchaseKey,
					BillingPurchaseUTC = purchaseTime
				};	
		}

		/// <summary>
		/// Sets IsValid to false, leaving the keys null and BillingPurchaseUTC at
		/// DateTime.MinValue.
		/// </summary>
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
