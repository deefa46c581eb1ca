/*
 * Product data extending the shared purchase fields with a price rate, per-platform price strings
 * and an IsFree flag.
 */
namespace Obnorix.Mobile.Backend.Games.Domain.PublicData
{
    public class ProductWrap : PurchaseWrapBase
    {
        public string PriceRate { get; set; }
        public string PriceOnAndroid { get; set; }
        public string PriceOnIOS { get; set; }
        public string PriceOnW8 { get; set; }
        public string PriceOnWP8 { get; set; }
        public bool IsFree { get; set; }
    }
}
