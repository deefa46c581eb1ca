/*
 * Purchase and product keys, name, group key and filters shared by PurchaseWrap and ProductWrap.
 */
namespace Obnorix.Mobile.Backend.Domain.PublicData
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
