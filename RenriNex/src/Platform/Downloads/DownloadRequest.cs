namespace RenriNex.Platform.Downloads
{
    /// <summary>
    /// One file to fetch: Length is the size of the file itself, CompressedLength the size of its
    /// archive when it comes packed; 0 means unknown.
    /// </summary>
    public class DownloadRequest : IDownloadRequest
    {
        public string Url { get; private set; }

        public string Target { get; private set; }

        public bool Overwrite { get; private set; }

        public byte[] Hash { get; private set; }

        public long Length { get; private set; }

        public long CompressedLength { get; private set; }

        public DownloadRequest(string url, string target, bool overwrite)
            : this(url, target, overwrite, null, 0, 0)
        {
        }

        public DownloadRequest(string url, string target, bool overwrite, byte[] hash, long length, long compressedLength)
        {
            Url = url;
            Target = target;
            Overwrite = overwrite;
            Hash = hash;
            Length = length;
            CompressedLength = compressedLength;
        }
    }
}
