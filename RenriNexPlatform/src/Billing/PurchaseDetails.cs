/*
 * Maps one JSON entry of the SKU details list to title, price, type, description and product id;
 * Billing uses ProductId as its lookup key and Price as the displayed price.
 */
using System;
using Newtonsoft.Json.Linq;

namespace RenriNex.Platform.Billing
{
    public class PurchaseDetails
    {
        public string Title { get; set; }
        public string Price { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
        public string ProductId { get; set; }

        /// <summary>
        /// Missing fields come back as null; any exception during conversion makes the whole result
        /// null instead of propagating.
        /// </summary>
        public static PurchaseDetails FromJToken(JToken jObject)
        {
            try
            {
                return new PurchaseDetails()
                {
                    Title = (string)(jObject.SelectToken("title")),
                    Price = (string)(jObject.SelectToken("price")),
                    Type = (string)(jObject.SelectToken("type")),
                    Description = (string)(jObject.SelectToken("description")),
                    ProductId = (string)(jObject.SelectToken("productId"))
                };
            }
            catch
            {
                return null;
            }
        }
    }
}
