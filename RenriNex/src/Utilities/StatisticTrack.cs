using System;
using System.Collections.Generic;
using RenriNex.Mathematics;

namespace RenriNex.Utilities
{
    /// <summary>
    /// The last samples of one measure, with the ranges of their times and values, drawn as one
    /// coloured line.
    /// </summary>
    public class StatisticTrack
    {
        /// <summary>
        /// Samples kept; the statistics view has room for 64 per track.
        /// </summary>
        public const int Capacity = 64;

        /// <summary>
        /// Replaced, never changed, on each sample, so a reader on another thread keeps a whole
        /// list.
        /// </summary>
        public List<StatisticTrackEntry> Data { get; private set; } = new List<StatisticTrackEntry>();

        private readonly object _lock = new object();

        public readonly Color Color;

        public TimeSpan MinTime { get; private set; }

        public TimeSpan MaxTime { get; private set; }

        public float MinValue { get; private set; }

        public float MaxValue { get; private set; }

        public StatisticTrack(Color color)
        {
            Color = color;
        }

        /// <summary>
        /// Adds a sample, dropping the oldest once Capacity is reached.
        /// </summary>
        public void AddValue(TimeSpan time, float value)
        {
            lock (_lock)
            {
                var data = new List<StatisticTrackEntry>(Data);
                data.Add(new StatisticTrackEntry { Time = time, Value = value });
                if (data.Count > Capacity)
                    data.RemoveRange(0, data.Count - Capacity);

                var first = true;
                foreach (var entry in data)
                {
                    if (first || entry.Time < MinTime) MinTime = entry.Time;
                    if (first || entry.Time > MaxTime) MaxTime = entry.Time;
                    if (first || entry.Value < MinValue) MinValue = entry.Value;
                    if (first || entry.Value > MaxValue) MaxValue = entry.Value;
                    first = false;
                }
                Data = data;
            }
        }
    }
}
