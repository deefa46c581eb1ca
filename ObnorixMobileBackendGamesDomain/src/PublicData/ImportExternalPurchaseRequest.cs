/*
 * Request data pairing an external product key with the receipt string to import.
 */
namespace Obnorix.Mobile.Backend.Games.Domain.PublicData
{
    public class ImportExternalPurchaseRequest {
        public string ExternalProductKey { get; set; }
        public string Receipt { get; set; }
    }
}
