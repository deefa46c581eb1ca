using System;
using System.Threading;

namespace RenriNex.Platform.Downloads
{
    /// <summary>
    /// How a download client runs: where it reports progress (fraction and text), what cancels it,
    /// and its waits in milliseconds.
    /// </summary>
    public class DownloadConfig
    {
        public EventHandler<Tuple<float, string>> Progress;

        public CancellationTokenSource CTokenSource;

        /// <summary>
        /// Longest wait for the next piece of a file before the read counts as failed.
        /// </summary>
        public int TimeoutDownload = 30000;

        /// <summary>
        /// Wait before a failed request is tried again.
        /// </summary>
        public int TimeoutRetry = 3000;

        /// <summary>
        /// Wait before a failed file write is tried again.
        /// </summary>
        public int TimeoutWrite = 1000;
    }
}
