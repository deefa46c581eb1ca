/*
 * Holds one statistic sample: a TimeSpan time paired with a float value.
 */
using System;

namespace RenriNex.Utilities
{
    public struct StatisticTrackEntry
    {
        public TimeSpan Time;
        public float Value;
    }
}
