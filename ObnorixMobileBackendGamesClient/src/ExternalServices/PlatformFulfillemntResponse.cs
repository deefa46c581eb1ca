/*
 * Plain billing results: a fulfillment status, or a purchasing status together with its receipt
 * string.
 */
namespace Obnorix.Mobile.Backend.Games.Client.ExternalServices
{
    public class PlatformFulfillemntResponse
    {
        public PlatformFulfillmentStatus PlatformFulfillmentStatus { get; set; }
    }

    public class PlatformPurchaseResponse
    {
        public PlatformPurchasingStatus PlatformPurchasingStatus { get; set; }

        public string Reciept { get; set; }
    }
}
