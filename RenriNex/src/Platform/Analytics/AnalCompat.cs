/*
 * Adapts game-analytics calls onto the single IAnalytics sink passed to the constructor. Each game
 * event becomes an event name plus a string-to-string attribute dictionary, and a business event
 * becomes a Purchase call with a fractional price. Values are turned into text with ToString, so
 * enum members arrive as their names and integers as decimal text.
 */
using System.Collections.Generic;
using RenriNex.Platform.Backend.Client;

namespace RenriNex.Platform.Analytics
{
    public class AnalCompat : IGameAnalytics
    {
        /// <summary>
        /// Receives every forwarded call and is assigned only in the constructor.
        /// </summary>
        IAnalytics _analytics;

        public AnalCompat(IAnalytics analytics)
        {
            _analytics = analytics;
        }

        public void BusinessEvent(string currency, int amount, string itemType, string itemId, string cartType)
        {
            // The amount is read as hundredths, so 199 becomes 1.99f and 500 becomes 5f; float
            // division keeps the fraction that integer division would drop.
            _analytics.Purchase(currency, amount / 100f, itemId);
        }

        public void DesignEvent(string name)
        {
            _analytics.Event(name);
        }

        public void DesignEvent(string name, int value)
        {
            var attributes = new Dictionary<string, string>();
            attributes.Add("value", value.ToString());

            _analytics.Event(name, attributes);
        }

        public void ErrorEvent(Severity severity, string message)
        {
            // A null or empty message is dropped without any call to the sink.
            if (string.IsNullOrEmpty(message))
            {
                return;
            }

            // A message longer than 255 characters is cut to its first 255, and a shorter one
            // passes unchanged.
            if (message.Length > 255)
            {
                message = message.Substring(0, 255);
            }

            var attributes = new Dictionary<string, string>();
            // The attribute key is the severity name itself, so each severity level puts the
            // message under a different key.
            attributes.Add(severity.ToString(), message);

            _analytics.Event("ErrorEvent", attributes);
        }

        public void ProgressEvent(ProgressStatus status, string progress1, string progress2, string progress3)
        {
            var attributes = new Dictionary<string, string>();
            attributes.Add("ProgressStatus", status.ToString());
            attributes.Add("progress1", progress1);
            attributes.Add("progress2", progress2);
            attributes.Add("progress3", progress3);
            _analytics.Event("ProgressEvent", attributes);
        }

        public void ResourceEvent(ResourceFlowType type, string currency, int amount, string itemType, string itemId)
        {
            var attributes = new Dictionary<string, string>();
            attributes.Add("ResourceFlowType", type.ToString());
            attributes.Add("currency", currency);
            attributes.Add("amount", amount.ToString());
            attributes.Add("itemType", itemType);
            attributes.Add("itemId", itemId);

            _analytics.Event("ResourceEvent", attributes);
        }

        public void SetAvailableDimensions01(string[] dimensions)
        {
        }

        public void SetAvailableDimensions02(string[] dimensions)
        {
        }

        public void SetAvailableDimensions03(string[] dimensions)
        {
        }

        public void SetCurrencies(string[] currencies)
        {
        }

        public void SetDimension01(string dimension)
        {
        }

        public void SetDimension02(string dimension)
        {
        }

        public void SetDimension03(string dimension)
        {
        }

        public void SetItemsTypes(string[] types)
        {
        }
    }
}
