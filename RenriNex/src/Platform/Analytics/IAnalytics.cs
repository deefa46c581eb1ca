/*
 * Analytics sink for scene loads, named events and purchases.
 */
using System.Collections.Generic;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Platform.Analytics
{
    public interface IAnalytics
    {
        void LoadScene(string name);

        /// <summary>
        /// Attribute and metric dictionaries default to null, so a caller may pass only the event
        /// name.
        /// </summary>
        void Event(string name, Dictionary<string, string> attributes = null, Dictionary<string, float> metrics = null);

        void Purchase(string currency, float price, string productId);
    }
}
