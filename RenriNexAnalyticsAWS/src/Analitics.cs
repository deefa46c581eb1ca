/*
 * Implements IAnalitics by turning each call into an AWS Mobile Analytics event and passing it to
 * the injected MobileAnalyticsManager for recording. Scene loads, named events and purchases each
 * build their own event type before recording it.
 */
using System.Collections.Generic;
using Amazon.MobileAnalytics.MobileAnalyticsManager;
using RenriNex.Platform.Analitics;

namespace RenriNex.AnalyticsAWS
{
    public class Analitics : IAnalitics
    {
        private readonly MobileAnalyticsManager _manager;

        public Analitics(MobileAnalyticsManager manager)
        {
            _manager = manager;
        }

        public void LoadScene(string name)
        {
            // The event name is fixed and the scene goes into the sceneName attribute, so every
            // scene load shares one event name.
            var ev = new CustomEvent("start load scene");
            ev.AddAttribute("sceneName", name);
            _manager.RecordEvent(ev);
        }

        /// <summary>
        /// A null dictionary is skipped, so a call with only a name records a bare custom event.
        /// </summary>
        public void Event(string name, Dictionary<string, string> attributes = null,
            Dictionary<string, float> metrics = null)
        {
            var ev = new CustomEvent(name);
            if (attributes != null)
            {
                foreach (var atribute in attributes)
                {
                    ev.AddAttribute(atribute.Key, atribute.Value);
                }
            }
            if (metrics != null)
            {
                foreach (var metric in metrics)
                {
                    ev.AddMetric(metric.Key,metric.Value);
                }
            }

            _manager.RecordEvent(ev);
        }

        public void Purchase(string productId)
        {
            // Each purchase is recorded as one unit at a fixed 0.99 USD whatever the product, with
            // empty store and transaction id.
            var e = new MonetizationEvent
            {
                Quantity = 1,
                ItemPrice = 0.99,
                ProductId = productId,
                ItemPriceFormatted = "$0.99",
                Store = string.Empty,
                TransactionId = string.Empty,
                Currency = "USD",
            };
            _manager.RecordEvent(e);
        }
    }
}
