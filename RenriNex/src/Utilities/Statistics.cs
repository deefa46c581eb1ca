using System;
using System.Collections.Generic;
using System.Diagnostics;
using RenriNex.Mathematics;

namespace RenriNex.Utilities
{
    /// <summary>
    /// Run-time counters: the game time, resource loads, and the timing tracks the graphics manager
    /// draws when render statistics are on.
    /// </summary>
    public class Statistics
    {
        public static Statistics Instance = new Statistics();

        private readonly Stopwatch _fromStart = Stopwatch.StartNew();

        /// <summary>
        /// Seconds of game time, advanced by the player each update.
        /// </summary>
        public float Time;

        public readonly ResourcesStatistics Resources = new ResourcesStatistics();

        public readonly PlayerStatistics Player = new PlayerStatistics();

        public readonly StatisticTrack DrawCalls = new StatisticTrack(Color.Yellow);

        public readonly StatisticTrack Update = new StatisticTrack(Color.Green);

        public readonly StatisticTrack PrepareRender = new StatisticTrack(Color.Blue);

        public readonly StatisticTrack ExecuteRender = new StatisticTrack(Color.Red);

        /// <summary>
        /// Counters the renderer overwrites after each batch.
        /// </summary>
        public int RenderedVerticesCount;

        public int RenderedPrimitivesCount;

        public TimeSpan EllapsedFromStart
        {
            get { return _fromStart.Elapsed; }
        }

        public IEnumerable<StatisticTrack> Tracks
        {
            get
            {
                yield return DrawCalls;
                yield return Update;
                yield return PrepareRender;
                yield return ExecuteRender;
            }
        }
    }
}
