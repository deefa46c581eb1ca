/*
 * Outcome of activating a promo code: a status value plus a sequence of unblocked item strings.
 */
using System.Collections.Generic;

namespace Obnorix.Mobile.Backend.Games.Domain.PublicData
{
    public class PromoCodeActivationReponse
    {
        public PromoCodeActivationStatus Status { get; set; }
        public IEnumerable<string> UnblockedItems { get; set; }
    }
}
