/*
 * Enums and an interface for game analytics reporting.
 */
namespace RenriNex.Platform.Analytics
{
    /// <summary>
    /// Numbered from 1, so the default value zero matches no member.
    /// </summary>
    public enum ResourceFlowType
    {
        Source = 1,
        Sink = 2
    }

    public enum ProgressStatus
    {
        Start = 1,
        Complete = 2,
        Fail = 3
    }

    /// <summary>
    /// Declared out of numeric order: Info is 2 and Warning is 3, so rank severities by their
    /// values, not by declaration order.
    /// </summary>
    public enum Severity
    {
        Debug = 1,
        Warning = 3,
        Info = 2,
        Error = 4,
        Critical = 5
    }

    /// <summary>
    /// Setup calls come first: they declare currencies, item types, and the allowed values for
    /// three custom dimension slots, then set the current value of each slot. The event calls that
    /// follow report resource flows, progression, errors, design and business events.
    /// </summary>
    public interface IGameAnalytics
    {
        void SetCurrencies(string[] currencies);

        void SetItemsTypes(string[] types);

        void SetAvailableDimensions01(string[] dimensions);

        void SetAvailableDimensions02(string[] dimensions);

        void SetAvailableDimensions03(string[] dimensions);

        void SetDimension01(string dimension);

        void SetDimension02(string dimension);

        void SetDimension03(string dimension);

        void ResourceEvent(ResourceFlowType type, string currency, int amount, string itemType, string itemId);

        void ProgressEvent(ProgressStatus status, string progress1, string progress2, string progress3);

        void ErrorEvent(Severity severity, string message);

        void DesignEvent(string name);

        /// <summary>
        /// Overload that attaches an integer value to the design event.
        /// </summary>
        void DesignEvent(string name, int value);

        void BusinessEvent(string currency, int amount, string itemType, string itemId, string cartType);
    }
}
