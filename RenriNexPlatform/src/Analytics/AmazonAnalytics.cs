/*
 * Sends analytics events to AWS Mobile Analytics. The constructor gets or creates a shared manager
 * for the app id, with Cognito credentials from the pool, both fixed to the US East 1 region. Each
 * call builds a CustomEvent and records it through that manager. Purchase records nothing.
 */
using Amazon;
using Amazon.CognitoIdentity;
using Amazon.MobileAnalytics.MobileAnalyticsManager;
using RenriNex.Platform.Analytics;
using System.Collections.Generic;

namespace Analytics
{
    public class AmazonAnalytics : IAnalytics
    {
        private MobileAnalyticsManager _analyticsManager;

        public AmazonAnalytics(string appId, string poolId)
        {
            var config = new MobileAnalyticsManagerConfig();
            _analyticsManager = MobileAnalyticsManager.GetOrCreateInstance(appId, new CognitoAWSCredentials(poolId, RegionEndpoint.USEast1), RegionEndpoint.USEast1, config);
        }

        public void LoadScene(string name)
        {
            var _event = new CustomEvent("LoadScene");
            _event.AddAttribute("SceneName", name);

            _analyticsManager?.RecordEvent(_event);
        }

        /// <summary>
        /// Every attribute and metric pair is added to the one event. A null dictionary just adds
        /// none.
        /// </summary>
        public void Event(string name, Dictionary<string, string> attributes = null, Dictionary<string, float> metrics = null)
        {
            var _event = new CustomEvent(name);
            if (attributes != null)
            {
                foreach (var attr in attributes)
                {
                    _event.AddAttribute(attr.Key, attr.Value);
                }
            }

            if (metrics != null)
            {
                foreach (var metric in metrics)
                {
                    _event.AddMetric(metric.Key, metric.Value);
                }
            }

            _analyticsManager?.RecordEvent(_event);
        }

        public void Purchase(string currency, float price, string productId)
        {
        }
    }
}
