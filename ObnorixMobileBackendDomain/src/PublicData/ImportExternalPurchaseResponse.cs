/*
 * Result of importing an external purchase: the product it maps to, its supported platforms as
 * Platform flags, and whether the operation succeeded.
 */
namespace Obnorix.Mobile.Backend.Domain.PublicData
{
	public class ImportExternalPurchaseResponse
	{
		public string ExternalProductKey{ get; set; }

		public string ProductKey{ get; set; }

		public string ProductGroup{ get; set; }

		public string ProductName{ get; set; }

		public Domain.PublicData.Platform SupportedPlatforms{ get; set; }

		public bool OperationSucceded { get; set; }
	}
}
