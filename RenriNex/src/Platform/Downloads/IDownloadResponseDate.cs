/*
 * Download result that adds a nullable last-modified timestamp.
 */
using System;

namespace RenriNex.Platform.Downloads
{
    public interface IDownloadResponseDate : IDownloadResponse
    {
        DateTimeOffset? LastModified { get; }
    }
}
