/*
 * Request pairing an external product key with the receipt to import.
 */
namespace Obnorix.Mobile.Backend.Domain.PublicData
{
	public class ImportExternalPurchaseRequest
	{
		public string ExternalProductKey { get; set; }

		public string Receipt { get; set; }	
	}
}
