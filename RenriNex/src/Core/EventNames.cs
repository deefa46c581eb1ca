/*
 * String constants naming pointer and drag events, collected both as a plain name array and as
 * autocomplete entries.
 */
using RenriNex.Objects;

namespace RenriNex.Core
{
    public static class EventNames
    {
        public const string OnClick = "OnClick";
        public const string OnDown = "OnDown";
        public const string OnUp = "OnUp";
        public const string OnMove = "OnMove";
        public const string Drag = "Drag";
        public const string DragStart = "DragStart";
        public const string DragEnd = "DragEnd";
        public const string EnterReceiver = "EnterReceiver";
        public const string LeaveReceiver = "LeaveReceiver";

        /// <summary>
        /// Holds entries only for OnClick and OnUp, each with Key and Name set to the event string.
        /// </summary>
        public static AutoCompleateItem[] All =
        {
            new AutoCompleateItem
            {
                Key = EventNames.OnClick,
                Name = EventNames.OnClick,
            },
            new AutoCompleateItem
            {
                Key = OnUp,
                Name = OnUp,
            }
        };

        /// <summary>
        /// All nine event constants, in declaration order, unlike All, which has two entries.
        /// </summary>
        public static string[] Names =
        {
            OnClick,
            OnDown,
            OnUp,
            OnMove,
            Drag,
            DragStart,
            DragEnd,
            EnterReceiver,
            LeaveReceiver
        };
    }
}
