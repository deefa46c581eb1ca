/*
 * One download request: target, URL, expected hash, overwrite flag and length.
 */
namespace RenriNex.Platform.Downloads
{
    public interface IDownloadRequest
    {
        string Target { get; }

        string Url { get; }

        byte[] Hash { get; }

        bool Overwrite { get; }

        long Length { get; }
    }
}
