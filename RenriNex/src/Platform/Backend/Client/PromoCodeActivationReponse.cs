/*
 * The result of activating a promo code: a status plus the identifiers of the unblocked items.
 */
using System.Collections.Generic;

namespace RenriNex.Platform.Backend.Client
{
	public class PromoCodeActivationReponse
	{
		public PromoCodeActivationStatus Status { get; set; }

		public IEnumerable<string> UnblockedItems { get; set;}
	}
}
