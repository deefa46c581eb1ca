/*
 * Result of importing an external purchase: the product's key, group, name and supported
 * platforms, plus whether the operation succeeded.
 */
namespace Obnorix.Mobile.Backend.Games.Domain.PublicData
{
    public class ImportExternalPurchaseResponse
    {
        public string ExternalProductKey { get; set; }
        public string ProductKey { get; set; }
        public string ProductGroup { get; set; }
        public string ProductName { get; set; }
        public Platform SupportedPlatforms { get; set; }
        public bool OperationSucceded { get; set; }
    }
}
