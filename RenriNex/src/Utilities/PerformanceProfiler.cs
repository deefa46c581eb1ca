using System;

namespace RenriNex.Utilities
{
    /// <summary>
    /// Hooks a profiler can set around each script method call, and the entry a slow script call
    /// (over 10 ms) marks.
    /// </summary>
    public static class PerformanceProfiler
    {
        public static Action ProfileStarted;

        public static Action ProfileFinished;

        public static readonly ProfilerEntry Scripts = new ProfilerEntry();
    }

    /// <summary>
    /// UserData is set when the entry was hit; the profiler reads and clears it.
    /// </summary>
    public class ProfilerEntry
    {
        public object UserData;
    }
}
