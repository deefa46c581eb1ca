/*
 * Downloads a batch of files over HTTP into local targets, resumes partial files with Range
 * requests, takes a zipped variant for ".welvevo" URLs, checks SHA-1 hashes and reports progress.
 * Download first sums the expected sizes, using a headers-only GET for each zip and the Length of
 * each request. It then fetches the items in order through DownloadFile, unpacks archives with
 * UnZip and checks hashes with Verify, which writes a ".manifest" file on a match. The byte
 * counters are instance fields that these methods update and that GetProgress and
 * GetProgressString read, so concurrent Download calls on one client share them. With retry true,
 * network and write failures wait, show the optional retry dialog and try again; with retry false
 * they return a failed response.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using RenriNex.Objects;
using RenriNex.Utilities;

namespace RenriNex.Platform.Downloads
{
    /// <summary>
    /// Result of a download call; Ok and Cancelled build a new instance on each access, so setting
    /// a property on one never changes another.
    /// </summary>
    public class DownloadResponse : IDownloadResponse
    {
        public bool IsSuccess { get; set; }
        public bool IsCancelled { get; set; }
        public string Message { get; set; }
        public DownloadResponse(bool success, string msg)
        {
            IsSuccess = success;
            Message = msg;
        }

        public static DownloadResponse Ok => new DownloadResponse(true, string.Empty);
        /// <summary>
        /// Download checks IsCancelled to return at once instead of retrying, and IsSuccess is
        /// false here.
        /// </summary>
        public static DownloadResponse Cancelled => new DownloadResponse(false, string.Empty) {IsCancelled = true};
    }
    /// <summary>
    /// Size result where Fail always carries -1; the private constructor leaves Succes and Fail as
    /// the only ways to build one.
    /// </summary>
    public class DownloadResponseSize : DownloadResponse
    {
        public long Size;
        DownloadResponseSize(bool success, string msg, long size) : base(success, msg)
        {
            IsSuccess = success;
            Message = msg;
            Size = size;
        }

        public static DownloadResponseSize Succes(long size)
        {
            return new DownloadResponseSize(true, string.Empty,size);
        }

        public static DownloadResponseSize Fail(string msg)
        {
            return new DownloadResponseSize(false, msg,-1);
        }
       
    }

    /// <summary>
    /// Date result whose LastModified is null on Fail, and also on Succes when the response had no
    /// Last-Modified header.
    /// </summary>
    public class DownloadResponseDate : DownloadResponse,IDownloadResponseDate
    {
        public DateTimeOffset? LastModified { get; set; }

        DownloadResponseDate(bool success, string msg, DateTimeOffset? lastModified) : base(success, msg)
        {
            IsSuccess = success;
            Message = msg;
            LastModified = lastModified;
        }

        public static DownloadResponseDate Succes( DateTimeOffset? lastModified)
        {
            return new DownloadResponseDate(true, string.Empty, lastModified);
        }

        public static DownloadResponseDate Fail(string msg)
        {
            return new DownloadResponseDate(false, msg, null);
        }
       
    }

    /// <summary>
    /// Holds per-batch counters between calls, and these drive both the progress callback and the
    /// status string.
    /// </summary>
    internal class PortableDownloadClient : IDownloadClient
    {
        /// <summary>
        /// Number of items finished so far in the second pass of Download; GetProgress uses it only
        /// when _totalBytes is zero.
        /// </summary>
        int _current = 0;
        /// <summary>
        /// Expected bytes for the whole batch, the zip sizes plus every item Length; zero switches
        /// GetProgress to per-file mode.
        /// </summary>
        long _totalBytes = 0;
        /// <summary>
        /// Bytes of the file DownloadFile is fetching now, including any resumed part; this is the
        /// numerator of GetProgressString.
        /// </summary>
        long _totalDownloadedBytes = 0;
        /// <summary>
        /// Sum of the zip sizes only, which is the denominator of GetProgressString.
        /// </summary>
        long _totalDownloadBytes = 0;
        /// <summary>
        /// Expected size of the file in progress, taken from the request length or from
        /// Content-Length.
        /// </summary>
        long _totalFileBytes = 0;

        private readonly DownloadConfig _config;
        /// <summary>
        /// Last whole percent sent to the callback, so that OnProgress reports only changes.
        /// </summary>
        int _prevProgress;
        /// <summary>
        /// Bytes counted toward overall progress, from downloads and from extracted zip entries
        /// alike.
        /// </summary>
        long _totalReceivedBytes;
        /// <summary>
        /// Starts at 1, which keeps the per-file division in GetProgress nonzero before Download
        /// sets the real count.
        /// </summary>
        private int _downloadsCount = 1;
        public PortableDownloadClient(DownloadConfig config = null)
        {
            // A null config falls back to a default DownloadConfig.
            _config = config ?? new DownloadConfig();
        }

        /// <summary>
        /// Only ".welvevo" URLs have an archived variant, checked without regard to case. For
        /// example, "a/b.WelveVo" maps to "a/b.zip" and "a/b.bin" maps to null.
        /// </summary>
        public string CreateZipUrl(string url)
        {
            string ext = Path.GetExtension(url);
            if (string.Equals(ext, ".welvevo", StringComparison.InvariantCultureIgnoreCase))
            {
                return Path.ChangeExtension(url, "zip");
            }
            return null;
        }
        /// <summary>
        /// Enumerates items once into an array. The first pass sizes the batch and the second
        /// downloads each item in order, retrying until success, cancellation or a failure with
        /// retry false.
        /// </summary>
        public async Task<IDownloadResponse> Download(IEnumerable<IDownloadRequest> items, bool retry = true)
        {
            try
            {
                var sw = new Stopwatch();
                sw.Start();
                var downloadRequests = items as IDownloadRequest[] ?? items.ToArray();
                if (!downloadRequests.Any())
                {
                    // An empty batch returns before any counter is reset.
                    return DownloadResponse.Ok;
                }

                _downloadsCount = downloadRequests.Length;
                _totalBytes = 0;
                _totalDownloadBytes = 0;
                _totalDownloadedBytes = 0;
                // Every later wait and request uses this token, so a source is created when none
                // was supplied.
                if (_config.CTokenSource == null) _config.CTokenSource = new CancellationTokenSource();
                foreach (var item in downloadRequests)
                {
                    var zipUrl = CreateZipUrl(item.Url);
                    if (zipUrl != null)
                    {
                       
                        // Only exceptions repeat this loop; a non-success status or a missing
                        // Content-Length breaks out and leaves the totals unchanged.
                        while (true)
                        {
                            try
                            {
                                var response = await DownloadFileSize(zipUrl).ConfigureAwait(false);
                                if (response.IsSuccess)
                                {
                                    _totalBytes += response.Size;
                                    _totalDownloadBytes += response.Size;
                                }
                                break;
                            }
                            catch (Exception e)
                            {
                                OnError(Messages.NetworkError);
                                if (!retry)
                                {
                                    return new DownloadResponse(false,Messages.NetworkError);
                                }
                                // A cancelled token makes this delay throw
                                // OperationCanceledException, which the outer catch turns into
                                // Cancelled.
                                await Task.Delay(_config.TimeoutRetry, _config.CTokenSource.Token);
                                if (CdnClient.RetryDialog != null)
                                {
                                    await CdnClient.RetryDialog.Execute();
                                }

                            }
                        }
                    }
                   
                    // Zipped items count both sizes. For example, a 40-byte zip with Length 100
                    // adds 140, matching 40 downloaded bytes plus 100 bytes written by UnZip.
                    _totalBytes += item.Length;
                }

                _totalReceivedBytes = 0;
                long successBytes = 0;
                _current = 0;
                foreach (var item in downloadRequests)
                {
                    if (_config.CTokenSource.IsCancellationRequested)
                    {
                        return DownloadResponse.Cancelled;
                    }
                    // With no known total, the counter restarts for each item, so GetProgress sees
                    // only the current file's bytes.
                    if (_totalBytes == 0)
                    {
                        _totalReceivedBytes = 0;
                    }
                   
                    // DownloadFile appends to an existing target, so deleting it forces a full
                    // download instead of a resume.
                    if (item.Overwrite || item.Length == 0)
                    {
                        if (File.Exists(item.Target))
                        {
                            File.Delete(item.Target);
                        }
                    }

                    // A stale manifest is removed first, so one exists again only after Verify
                    // matches the new content.
                    var filenameManifest = item.Target + ".manifest";
                    if (File.Exists(filenameManifest))
                    {
                        File.Delete(filenameManifest);
                    }
                    while (true)
                    {
                        try
                        {
                            // Each attempt rewinds progress to the bytes of finished items, so a
                            // retried item is not counted twice.
                            _totalReceivedBytes = successBytes;
                            if (_config.CTokenSource.IsCancellationRequested)
                            {
                                return DownloadResponse.Cancelled;
                            }
                            var zipUrl = CreateZipUrl(item.Url);
                            var targetFile = item.Target;
                          
                            DownloadResponse response = null;
                            if (zipUrl != null)
                            {
                                
                                // The zip size is fetched again here; if that fails, response
                                // stays null and the plain URL is downloaded below.
                                var zipSizeResponse = await DownloadFileSize(zipUrl).ConfigureAwait(false);
                                if (zipSizeResponse.IsSuccess)
                                {

                                    var zipTarget = item.Target + ".zip";
                                    response = await DownloadFile(zipUrl, zipTarget, zipSizeResponse.Size ,retry)
                                        .ConfigureAwait(false);
                                    // The archive is extracted next to Target and then removed;
                                    // Verify later reads item.Target, which on this path comes
                                    // only from the extracted entries.
                                    await UnZip(zipTarget);
                                    File.Delete(zipTarget);

                                }
                            }

                            if (response == null)
                            {
                                response = await DownloadFile(item.Url, item.Target, item.Length, retry)
                                    .ConfigureAwait(false);
                            }

                            if (response.IsSuccess)
                            {
                                if (item.Hash != null)
                                {
                                    // On a mismatch Verify has already deleted the target, so the
                                    // repeat below downloads it from the start.
                                    var checkFile = await Verify(targetFile, item.Hash).ConfigureAwait(false);
                                    if (!checkFile)
                                    {
                                        if (!retry)
                                        {
                                            return new DownloadResponse(false, Messages.NetworkError);
                                        }

                                        if (CdnClient.RetryDialog != null)
                                        {
                                            await CdnClient.RetryDialog.Execute();
                                        }
                                        response = null;
                                        // A repeat after a hash mismatch has no delay, only the
                                        // optional dialog.
                                        continue;
                                    }
                                }
                                break;
                            }

                            // Cancellation ends the batch at once; other failures repeat only when
                            // retry is true.
                            if (response.IsCancelled)
                            {
                                return response;
                            }
                            if (!retry)
                            {
                                return response;
                            }
                            response = null;
                        }
                        catch (Exception e)
                        {
                            OnError(Messages.NetworkError);
                            if (!retry)
                            {
                                return new DownloadResponse(false,Messages.NetworkError);
                            }
                            await Task.Delay(_config.TimeoutRetry, _config.CTokenSource.Token);
                            if (CdnClient.RetryDialog != null)
                            {
                                await CdnClient.RetryDialog.Execute();
                            }
                        }
                    }

                    // Progress of finished items becomes the base for the next item's attempts.
                    successBytes = _totalReceivedBytes;
                    _current++;
                }

                sw.Stop();

                if (_config.CTokenSource.IsCancellationRequested)
                {
                    return DownloadResponse.Cancelled;
                }
                return DownloadResponse.Ok;
            }
            catch (OperationCanceledException)
            {
                return DownloadResponse.Cancelled;
            }
            catch (Exception e)
            {
                return new DownloadResponse(false,Messages.NetworkError);
            }
        }

        /// <summary>
        /// Extracts each entry into the zip's own directory and returns the combined paths of the
        /// file entries. Each written block adds to _totalReceivedBytes and calls OnProgress.
        /// </summary>
        public async Task<string[]> UnZip(string zipFileName)
        {
            var sw = new Stopwatch();
            sw.Start();
            var names = new List<string>();
            var folderName = Path.GetDirectoryName(zipFileName);
            using (var stream = File.OpenRead(zipFileName))
            {
                using (var zipFile = new ZipFile(stream))
                {
                    zipFile.IsStreamOwner = true; // Makes close also shut the underlying stream
                    foreach (ZipEntry zipEntry in zipFile)
                    {
                        // An entry that resolves outside the folder throws InvalidDataException,
                        // which reaches the retry catch in Download.
                        var entryPath = GetEntryPath(folderName, zipEntry.Name);
                        if (zipEntry.IsDirectory)
                        {
                            Directory.CreateDirectory(entryPath);
                            continue;
                        }
                        var buffer = new byte[4096]; // 4K is optimum
                        var zipStream = zipFile.GetInputStream(zipEntry);
                        // The returned name is the plain combination of folder and entry name, not
                        // the resolved full path.
                        var name = Path.Combine(folderName, zipEntry.Name);
                        // Parent folders are created here because an archive may list files
                        // without separate directory entries.
                        Directory.CreateDirectory(Path.GetDirectoryName(entryPath));

                        using (var streamWriter = File.Create(entryPath))
                        {

                            while (true)
                            {
                                var size = zipStream.Read(buffer, 0, buffer.Length);
                                if (size <= 0)
                                {
                                    break;
                                }

                                streamWriter.Write(buffer, 0, size);
                                _totalReceivedBytes += size;
                                OnProgress();
                            }
                            StreamUtils.Copy(zipStream, streamWriter, buffer);
                        }

                        names.Add(name);


                    }
                }
            }

            sw.Stop();

            return names.ToArray();
        }


        /// <summary>
        /// Resolves an entry against the folder and throws for anything that leaves it. For
        /// example, folder "/data" with "sub/a.bin" gives "/data/sub/a.bin", while "../x" resolves
        /// to "/x" and throws.
        /// </summary>
        private static string GetEntryPath(string folderName, string entryName)
        {
            var baseDir = Path.GetFullPath(string.IsNullOrEmpty(folderName) ? "." : folderName);
            // The trailing separator keeps a sibling such as "/data2/x" from passing as inside
            // "/data".
            var prefix = baseDir.EndsWith(Path.DirectorySeparatorChar.ToString())
                ? baseDir
                : baseDir + Path.DirectorySeparatorChar;
            var fullPath = Path.GetFullPath(Path.Combine(baseDir, entryName));
            if (!fullPath.StartsWith(prefix, StringComparison.Ordinal) &&
                !string.Equals(fullPath, baseDir, StringComparison.Ordinal))
            {
                throw new InvalidDataException("Archive entry is outside the target folder: " + entryName);
            }
            return fullPath;
        }

        /// <summary>
        /// Sends the current fraction with an error message to the progress callback, with a null
        /// sender.
        /// </summary>
        private void OnError(string msg)
        {
            _config.Progress?.Invoke(null, new Tuple<float, string>(GetProgress(), msg));
        }

        /// <summary>
        /// Compares the SHA-1 of the file with the expected bytes. On a match it writes a manifest
        /// with an Int32 length followed by the hash; on a mismatch it deletes the file. Any
        /// exception gives false.
        /// </summary>
        private async Task<bool> Verify(string target, byte[] hash)
        {
            try
            {
                bool isValid = false;
                if (!File.Exists(target))
                {
                    return false;
                }

                byte[] hashcode;
                using (var fileStream = File.OpenRead(target))
                {
                    using var sha = new SHA1CryptoServiceProvider();
                    hashcode = sha.ComputeHash(fileStream);
                    isValid = hash.SequenceEqual(hashcode.ToArray());
                }

                if (isValid)
                {
                    var filenameManifest = target + ".manifest";
                    // File.OpenWrite does not truncate, so the old manifest is deleted before
                    // rewriting.
                    if (File.Exists(filenameManifest))
                    {
                        File.Delete(filenameManifest);
                    }

                    using var binaryStream = new BinaryWriter(File.OpenWrite(filenameManifest), Encoding.UTF8, false);
                    binaryStream.Write(hashcode.Length);
                    binaryStream.Write(hashcode);

                    return true;
                }

                File.Delete(target);
                return false;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Updates the status string on every call but raises the callback only when the whole
        /// percent changes; for example 0.4567 becomes 45, and a second 45 is not reported.
        /// </summary>
        private void OnProgress()
        {
            CdnClient.DownloadStatus = GetProgressString();
            int newProgress = (int)(GetProgress() * 100f);
            if (newProgress != _prevProgress)
            {
                _config.Progress?.Invoke(null, new Tuple<float, string>(newProgress / 100f, Messages.Downloading));
                _prevProgress = newProgress;
            }
        }

        /// <summary>
        /// In per-file mode, _totalFileBytes 200, 50 received, _current 1 and 4 items give (0.25 +
        /// 1) / 4 = 0.3125. In total mode, 70 of 140 gives 0.5.
        /// </summary>
        public float GetProgress()
        {
           
            if (_totalBytes == 0)
            {
              
                return ((float) _totalReceivedBytes / _totalFileBytes +_current) / _downloadsCount;
            }

            return (float) _totalReceivedBytes / _totalBytes;
        }

        /// <summary>
        /// Shows mebibytes with one decimal; 5242880 of 20971520 bytes gives "5.0/20.0". It is
        /// empty when _totalBytes is zero.
        /// </summary>
        public string GetProgressString()
        {
            if (_totalBytes == 0)
            {
                return string.Empty;
            }
            var downloaded = _totalDownloadedBytes /(float)(1024 * 1024);
            var down = this._totalDownloadBytes / (float)(1024 * 1024);
            return $"{downloaded:0.0}/{down:0.0}";
        }




      
        /// <summary>
        /// Reads Last-Modified from the response headers without reading the body. With retry true
        /// it loops after each exception; otherwise it returns Fail with an empty message.
        /// </summary>
        public async Task<IDownloadResponseDate> DownloadFileDate(string urlToDownload, bool retry)
        {
            while (true)
            {
                try
                {
                    using (var client = new HttpClient())
                    using (var response = await client.GetAsync(urlToDownload,
                        HttpCompletionOption.ResponseHeadersRead, _config.CTokenSource.Token))
                    {
                        return (DownloadResponseDate.Succes(response.Content.Headers.LastModified));
                    }
                }
                catch (Exception e)
                {
                   
                    OnError(Messages.NetworkError);
                    if (!retry)
                    {
                        return DownloadResponseDate.Fail(string.Empty);
                    }
                    await Task.Delay(_config.TimeoutRetry, _config.CTokenSource.Token);
                    if (CdnClient.RetryDialog != null)
                    {
                        await CdnClient.RetryDialog.Execute();
                    }
                }
            }
               
        }

        /// <summary>
        /// Headers-only GET that fails on a non-success status or a missing Content-Length;
        /// exceptions go to the caller.
        /// </summary>
        async Task<DownloadResponseSize> DownloadFileSize(string urlToDownload)
        {

            using (var client = new HttpClient())
            using (var response = await client.GetAsync(urlToDownload, HttpCompletionOption.ResponseHeadersRead, _config.CTokenSource.Token).ConfigureAwait(false))
            {
                var size = response.Content.Headers.ContentLength;
                if (!response.IsSuccessStatusCode || !size.HasValue)
                {
                    return DownloadResponseSize.Fail(string.Empty);
                }
                return DownloadResponseSize.Succes(size.Value);
            }
        }
        /// <summary>
        /// Appends to target and resumes from its current length. It returns Ok when complete,
        /// Cancelled on cancellation, and throws on HTTP, timeout or write errors.
        /// </summary>
        async Task<DownloadResponse> DownloadFile(string urlToDownload, string target, long length, bool retry)
        {
            // The query takes the current UTC time, so each request URL differs.
            urlToDownload += string.Format("?dt={0}", DateTime.UtcNow);
            long receivedBytes = 0;
            var chunkSize = 8192;
            // GetProgress reads this while the file is in progress.
            _totalFileBytes = length;


            int bytesInFileBuffer = 0;
            // The file buffer is 1024 chunks, 8 MiB, and is flushed to disk in one write.
            var fileBufferSize = chunkSize * 1024;
            if (File.Exists(target))
            {
                FileInfo f = new FileInfo(target);
                receivedBytes = f.Length;
                // A file longer than expected restarts from zero; for example, with Length 100 a
                // 120-byte file is deleted.
                if (_totalFileBytes != 0 && receivedBytes > _totalFileBytes)
                {
                    File.Delete(target);
                    receivedBytes = 0;
                }

            }

            // Resumed bytes count as already received toward overall progress.
            _totalReceivedBytes += receivedBytes;
            _totalDownloadedBytes = receivedBytes;
            if (_totalFileBytes != 0)
            {
                if (receivedBytes == _totalFileBytes)
                {
                    return DownloadResponse.Ok;
                }

                // Buffers shrink to the remaining bytes; with 100 expected and 95 present, both
                // sizes become 5.
                var diff = _totalFileBytes - receivedBytes;
                if (diff < chunkSize)
                {
                    chunkSize = (int) diff;
                }

                if (diff < fileBufferSize)
                {
                    fileBufferSize = (int) diff;
                }

            }
            // Rented arrays may be longer than requested, so chunkSize and fileBufferSize bound
            // their use; both go back to the pool in finally.
            var buffer = System.Buffers.ArrayPool<byte>.Shared.Rent(chunkSize);
            var fileBuffer = System.Buffers.ArrayPool<byte>.Shared.Rent(fileBufferSize);
            try
            {


                using (var client = new HttpClient())
                {
                    if (_config.CTokenSource.IsCancellationRequested)
                    {
                        return DownloadResponse.Cancelled;
                    }

                    // A Range header is sent only when the length is known; otherwise the whole
                    // body is requested.
                    if (_totalFileBytes != 0)
                    {
                        var from = receivedBytes == 0 ? 0 : receivedBytes;
                        var to = _totalFileBytes;
                        client.DefaultRequestHeaders.Range = new RangeHeaderValue(from, to);
                    }

                    var sw = new Stopwatch();
                    sw.Start();
                    using (var response = await client
                        .GetAsync(urlToDownload, HttpCompletionOption.ResponseHeadersRead, _config.CTokenSource.Token)
                        .ConfigureAwait(false))
                    {

                        // All response and content headers are collected into
                        // CdnClient.DebugStatus before the status is checked.
                        var debugStatus = $"{urlToDownload}\n";
                        foreach (var httpHeader in response.Headers)
                        {
                            debugStatus += httpHeader.Key+":";
                            foreach (var value in httpHeader.Value)
                            {
                                debugStatus += value + ";";
                            }

                            debugStatus += "\n";
                        }

                        foreach (var httpHeader in response.Content.Headers)
                        {
                            debugStatus += httpHeader.Key+":";
                            foreach (var value in httpHeader.Value)
                            {
                                debugStatus += value + ";";
                            }

                            debugStatus += "\n";
                        }

                        CdnClient.DebugStatus = debugStatus;
                        if (!response.IsSuccessStatusCode)
                        {
                            throw new Exception(Messages.NetworkError);
                        }

                        if (_totalFileBytes == 0)
                        {
                            if (!response.Content.Headers.ContentLength.HasValue)
                            {
                                throw new Exception(Messages.NetworkError);
                            }

                            // When the length was unknown, Content-Length becomes the expected
                            // size used for progress.
                            _totalFileBytes = response.Content.Headers.ContentLength.Value;
                        }


                        using (var stream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                        {
                            if (stream == null)
                            {
                                throw new Exception(Messages.NetworkError);
                            }

                            // Append mode continues after the existing bytes, which matches the
                            // start of the Range.
                            using (var output = File.Open(target, FileMode.Append, FileAccess.Write))
                            {
                                if (!output.CanWrite)
                                {
                                    throw new Exception(Messages.WriteFileError);
                                   
                                }

                                Stopwatch sw1;
                                while (true)
                                {
                                    if (_config.CTokenSource.IsCancellationRequested)
                                    {
                                        return DownloadResponse.Cancelled;
                                    }

                                    int bytesRead = 0;
                                    // Each read races a TimeoutDownload delay; if the delay wins
                                    // or the read is cancelled, the continuation throws
                                    // TimeoutException, which the await rethrows.
                                    var readTask = stream.ReadAsync(buffer, 0, chunkSize);
                                    var timeoutTask = Task.Delay(_config.TimeoutDownload, _config.CTokenSource.Token);
                                    await Task.Factory.ContinueWhenAny(new[] {readTask, timeoutTask}, completedTask =>
                                    {
                                        if (completedTask == timeoutTask)
                                        {
                                            throw new TimeoutException();
                                        }

                                        if (readTask.Status == TaskStatus.Canceled)
                                        {
                                            throw new TimeoutException();
                                        }

                                        bytesRead = readTask.Result;
                                        return true;
                                    }).ConfigureAwait(false);

                                    // End of stream flushes whatever is still buffered before
                                    // leaving the loop.
                                    if (bytesRead == 0)
                                    {
                                        if (bytesInFileBuffer > 0)
                                        {
                                            await WryteBytesAsync(output, fileBuffer, bytesInFileBuffer, retry)
                                                .ConfigureAwait(false);
                                        }

                                        await Task.Yield();
                                        break;
                                    }

                                    Array.Copy(buffer, 0, fileBuffer, bytesInFileBuffer, bytesRead);
                                    bytesInFileBuffer += bytesRead;
                                    // Flushes when the next chunk would not fit; with 8192-byte
                                    // chunks and an 8388608-byte buffer, that is once more than
                                    // 8380416 bytes wait.
                                    if (bytesInFileBuffer + chunkSize > fileBufferSize)
                                    {
                                        sw1 = new Stopwatch();
                                        sw1.Start();
                                        await WryteBytesAsync(output, fileBuffer, bytesInFileBuffer, retry)
                                            .ConfigureAwait(false);
                                        bytesInFileBuffer = 0;
                                    }

                                    // Counters advance after every chunk, whether or not it has
                                    // reached the disk yet.
                                    receivedBytes += bytesRead;
                                    _totalReceivedBytes += bytesRead;
                                    _totalDownloadedBytes += bytesRead;
                                    OnProgress();
                                }
                            }
                        }
                    }

                    sw.Stop();
                    return DownloadResponse.Ok;
                }
            }
            catch (OperationCanceledException)
            {
                return DownloadResponse.Cancelled;
            }
            finally
            {
                if (buffer != null) System.Buffers.ArrayPool<byte>.Shared.Return(buffer);
                if (fileBuffer != null) System.Buffers.ArrayPool<byte>.Shared.Return(fileBuffer);
            }
        }

      

        /// <summary>
        /// Retries a failed write after TimeoutWrite while retry is true. It rethrows cancellation
        /// as a new OperationCanceledException and otherwise throws an Exception with
        /// WriteFileError.
        /// </summary>
        private async Task WryteBytesAsync(FileStream output, byte[] buffer, int bytesRead, bool retry)
        {
            while (true)
            {
                try
                {
                    await output.WriteAsync(buffer, 0, bytesRead, _config.CTokenSource.Token);
                    break;
                }
                catch (OperationCanceledException)
                {
                    throw new OperationCanceledException();
                }
                catch (Exception e)
                {
                    OnError(Messages.WriteFileError);
                    if (!retry)
                    {
                        throw new Exception(Messages.WriteFileError);
                    }
                    await Task.Delay(_config.TimeoutWrite, _config.CTokenSource.Token);


                }
            }
        }
       
    }
}
