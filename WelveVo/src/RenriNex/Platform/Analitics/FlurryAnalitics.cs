using System.Collections.Generic;
using Com.Flurry.Android;
using RenriNex.Utilities;

namespace RenriNex.Platform.Analitics
{
    /// <summary>
    /// Flurry analytics: the session follows the activity's start and stop through FlurryClient;
    /// the events are written to the log.
    /// </summary>
    public class FlurryAnalitics : IAnalitics
    {
        public FlurryAnalitics(string apiKey)
        {
            FlurryClient = new FlurryClient(apiKey);
        }

        public FlurryClient FlurryClient { get; private set; }

        public void LoadScene(string name)
        {
            Log.Instance.Message("Flurry: load scene " + name);
        }

        public void Event(string name, Dictionary<string, string> attributes = null, Dictionary<string, float> metrics = null)
        {
            Log.Instance.Message("Flurry: event " + name);
        }

        public void Purchase(string productId)
        {
            Log.Instance.Message("Flurry: purchase " + productId);
        }
    }
}
