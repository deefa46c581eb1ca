/*
 * Implements IGameAnalytics by doing nothing but writing each call as one log line through
 * Log.Instance.Message. Every line starts with "GameAnalitics:", then the method name, then the
 * arguments separated by "; ". The class holds no state, so one instance can serve every caller.
 */
using RenriNex.Platform.Analytics;
using RenriNex.Utilities;

namespace RenriNex.Platform
{
    public class DummyGameAnalitics : IGameAnalytics
    {
        /// <summary>
        /// Example: BusinessEvent("gold", 5, "pack", "p1", "shop") logs "GameAnalitics:
        /// BusinessEvent gold; 5; pack; p1; shop".
        /// </summary>
        public void BusinessEvent(string currency, int amount, string itemType, string itemId, string cartType)
        {
            Log.Instance.Message($"GameAnalitics: BusinessEvent {currency}; {amount}; {itemType}; {itemId}; {cartType}");
        }

        public void ErrorEvent(Severity severity, string message)
        {
            Log.Instance.Message($"GameAnalitics: ErrorEvent {severity}; {message}");
        }

        /// <summary>
        /// Enum arguments such as status are written by their member name, or by their number when
        /// the value is not a defined member.
        /// </summary>
        public void ProgressEvent(ProgressStatus status, string progress1, string progress2, string progress3)
        {
            Log.Instance.Message($"GameAnalitics: ProgressEvent {status}; {progress1}; {progress2}; {progress3}");
        }

        public void ResourceEvent(ResourceFlowType type, string currency, int amount, string itemType, string itemId)
        {
            Log.Instance.Message($"GameAnalitics: ResourceEvent {type}; {currency}; {amount}; {itemType}; {itemId}");
        }

        /// <summary>
        /// The array is interpolated as a whole object, so its elements are not listed one by one.
        /// </summary>
        public void SetCurrencies(string[] currencies)
        {
            Log.Instance.Message($"GameAnalitics: SetCurrencies {currencies}");
        }

        public void SetItemsTypes(string[] types)
        {
            Log.Instance.Message($"GameAnalitics: SetItemsTypes {types}");
        }

        public void SetAvailableDimensions01(string[] dimensions)
        {
            Log.Instance.Message($"GameAnalitics: SetAvailableDimensions01 {dimensions}");
        }

        public void SetAvailableDimensions02(string[] dimensions)
        {
            Log.Instance.Message($"GameAnalitics: SetAvailableDimensions02 {dimensions}");
        }

        public void SetAvailableDimensions03(string[] dimensions)
        {
            Log.Instance.Message($"GameAnalitics: SetAvailableDimensions03 {dimensions}");
        }

        /// <summary>
        /// A null dimension is written as empty text, because interpolation renders null as an
        /// empty string.
        /// </summary>
        public void SetDimension01(string dimension)
        {
            Log.Instance.Message($"GameAnalitics: SetDimension01 {dimension}");
        }

        public void SetDimension02(string dimension)
        {
            Log.Instance.Message($"GameAnalitics: SetDimension02 {dimension}");
        }

        public void SetDimension03(string dimension)
        {
            Log.Instance.Message($"GameAnalitics: SetDimension03 {dimension}");
        }

        public void DesignEvent(string name)
        {
            Log.Instance.Message($"GameAnalitics: DesignEvent {name}");
        }

        /// <summary>
        /// Differs in output from the one-argument overload only by the " - value" suffix.
        /// </summary>
        public void DesignEvent(string name, int value)
        {
            Log.Instance.Message($"GameAnalitics: DesignEvent {name} - {value}");
        }
    }
}
