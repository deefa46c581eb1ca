using System.Collections.Generic;
namespace Obnorix.Mobile.Backend.Domain.PublicData
{
	/// <summary>
	/// Wraping class for promo code activation result
	/// </summary>
	public class PromoCodeActivationReponse
	{
		/// <summary>
		/// Gets or sets code activation status.
		/// </summary>
		/// <value>The status.</value>
		public PromoCodeActivationStatus Status { get; set; }

		/// <summary>
		/// Gets or sets list of unblocked items.
		/// </summary>
		/// <value>The unblocked items.</value>
		public IEnumerable<string> UnblockedItems { get; set; }	
	}
}
