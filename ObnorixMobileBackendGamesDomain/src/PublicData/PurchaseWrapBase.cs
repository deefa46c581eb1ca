/*
 * Shared purchase and product identifiers, names and filter strings, inherited by both
 * PurchaseWrap and ProductWrap.
 */
namespace Obnorix.Mobile.Backend.Games.Domain.PublicData
{
    public class PurchaseWrapBase
    {
        public string PurchaseKey { get; set; }
        public string ProductKey { get; set; }
        public string ProductName { get; set; }
        public string ProductGroupKey { get; set; }
        public string[] Filters { get; set; }
    }
}
