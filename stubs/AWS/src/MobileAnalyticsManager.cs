// Stands in for the AWS SDK's Amazon.MobileAnalytics.MobileAnalyticsManager: the manager, its config and the custom and monetization events.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Amazon.CognitoIdentity;

namespace Amazon.MobileAnalytics.MobileAnalyticsManager
{
    /// <summary>
    /// Only SessionTimeout is read in this stub; the other settings change nothing here, whereas
    /// the SDK uses them to bound its local event store and its requests and to decide whether the
    /// mobile data network may be used.
    /// </summary>
    public class MobileAnalyticsManagerConfig
    {
        public bool AllowUseDataNetwork { get; set; }

        public float DBWarningThreshold { get; set; }

        public long MaxDBSize { get; set; }

        public long MaxRequestSize { get; set; }

        /// <summary>
        /// Seconds a paused session may last before a resume starts a new one.
        /// </summary>
        public long SessionTimeout { get; set; }
    }

    /// <summary>
    /// An analytics event: a type name with text attributes and number metrics.
    /// </summary>
    public interface IEvent
    {
        string EventType { get; }

        IDictionary<string, string> Attributes { get; }

        IDictionary<string, double> Metrics { get; }
    }

    public class CustomEvent : IEvent
    {
        private readonly Dictionary<string, string> _attributes = new Dictionary<string, string>();
        private readonly Dictionary<string, double> _metrics = new Dictionary<string, double>();

        public CustomEvent(string eventType)
        {
            EventType = eventType;
        }

        public string EventType { get; private set; }

        public IDictionary<string, string> Attributes
        {
            get { return _attributes; }
        }

        public IDictionary<string, double> Metrics
        {
            get { return _metrics; }
        }

        public void AddAttribute(string attributeName, string attributeValue)
        {
            _attributes[attributeName] = attributeValue;
        }

        public void AddMetric(string metricName, double metricValue)
        {
            _metrics[metricName] = metricValue;
        }
    }

    /// <summary>
    /// A purchase, recorded as the event "_monetization.purchase".
    /// </summary>
    public class MonetizationEvent : IEvent
    {
        public double? Quantity { get; set; }

        public double? ItemPrice { get; set; }

        public string ProductId { get; set; }

        public string ItemPriceFormatted { get; set; }

        public string Store { get; set; }

        public string TransactionId { get; set; }

        public string Currency { get; set; }

        public string EventType
        {
            get { return "_monetization.purchase"; }
        }

        public IDictionary<string, string> Attributes
        {
            get
            {
                var attributes = new Dictionary<string, string>();
                Put(attributes, "_product_id", ProductId);
                Put(attributes, "_item_price_formatted", ItemPriceFormatted);
                Put(attributes, "_store", Store);
                Put(attributes, "_transaction_id", TransactionId);
                Put(attributes, "_currency", Currency);
                return attributes;
            }
        }

        public IDictionary<string, double> Metrics
        {
            get
            {
                var metrics = new Dictionary<string, double>();
                if (Quantity.HasValue) metrics["_quantity"] = Quantity.Value;
                if (ItemPrice.HasValue) metrics["_item_price"] = ItemPrice.Value;
                return metrics;
            }
        }

        private static void Put(Dictionary<string, string> attributes, string name, string value)
        {
            if (value != null)
            {
                attributes[name] = value;
            }
        }
    }

    /// <summary>
    /// Records an app's analytics events in sessions. One manager per app id. Nothing is sent:
    /// each event, with its session, is kept in RecordedEvents and written to the console.
    /// </summary>
    public class MobileAnalyticsManager
    {
        private static readonly Dictionary<string, MobileAnalyticsManager> Instances = new Dictionary<string, MobileAnalyticsManager>();

        private readonly List<KeyValuePair<string, IEvent>> _recorded = new List<KeyValuePair<string, IEvent>>();
        private readonly MobileAnalyticsManagerConfig _config;
        private DateTime? _pausedAt;

        private MobileAnalyticsManager(string appId, MobileAnalyticsManagerConfig config)
        {
            AppId = appId;
            _config = config;
            StartSession();
        }

        /// <summary>
        /// The credentials and region are ignored here, as nothing is sent; the SDK's manager uses
        /// them to reach the service.
        /// </summary>
        public static MobileAnalyticsManager GetOrCreateInstance(string appId, CognitoAWSCredentials credentials, RegionEndpoint regionEndpoint, MobileAnalyticsManagerConfig maConfig)
        {
            lock (Instances)
            {
                MobileAnalyticsManager manager;
                if (!Instances.TryGetValue(appId, out manager))
                {
                    manager = new MobileAnalyticsManager(appId, maConfig ?? new MobileAnalyticsManagerConfig());
                    Instances[appId] = manager;
                }
                return manager;
            }
        }

        public string AppId { get; private set; }

        public string SessionId { get; private set; }

        /// <summary>
        /// Every event recorded, in order, with the id of the session it fell in.
        /// </summary>
        public IList<KeyValuePair<string, IEvent>> RecordedEvents
        {
            get
            {
                lock (_recorded)
                {
                    return _recorded.ToList();
                }
            }
        }

        public void RecordEvent(IEvent theEvent)
        {
            lock (_recorded)
            {
                _recorded.Add(new KeyValuePair<string, IEvent>(SessionId, theEvent));
            }
            var attributes = theEvent.Attributes.Select(a => a.Key + "=" + a.Value);
            var metrics = theEvent.Metrics.Select(m => m.Key + "=" + m.Value.ToString(CultureInfo.InvariantCulture));
            Log("event " + theEvent.EventType + " {" + string.Join(", ", attributes.Concat(metrics)) + "}");
        }

        public void PauseSession()
        {
            _pausedAt = DateTime.UtcNow;
            Log("session " + SessionId + " paused");
        }

        /// <summary>
        /// A session paused for longer than the config's SessionTimeout ends; a new one starts.
        /// </summary>
        public void ResumeSession()
        {
            if (_pausedAt.HasValue && DateTime.UtcNow - _pausedAt.Value > TimeSpan.FromSeconds(_config.SessionTimeout))
            {
                Log("session " + SessionId + " ended");
                StartSession();
            }
            else
            {
                Log("session " + SessionId + " resumed");
            }
            _pausedAt = null;
        }

        /// <summary>
        /// This stub only logs the new session id, while the SDK also records session start and
        /// stop events for the service.
        /// </summary>
        private void StartSession()
        {
            SessionId = Guid.NewGuid().ToString("N");
            Log("session " + SessionId + " started");
        }

        private void Log(string message)
        {
            Console.WriteLine("I/MobileAnalytics: [" + AppId + "] " + message);
        }
    }
}
