/*
 * Serves resources from a single packed file at the path ApplicationFolders.GetObbPath gives.
 * ObbRandomAccesResourceProvider opens that file once and, on first use, reads its table of
 * contents into a dictionary of offset and size per path. It then either copies an entry to the
 * temp folder or loads it into a StaticMemorStream. StaticMemorStream keeps its bytes in one
 * static 16 MB array, so every instance and every OpenResource call share the same storage.
 */
using Android.Content;
using Java.IO;
using RenriNex.Platform.Resources;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using File = System.IO.File;

namespace RenriNex.Platform
{
    class ObbRandomAccesResourceProvider : IResourceProvider
    {
        class EntryInfo
        {
            public long Position;
            public long Size;
        }

        private readonly Context _context;
        /// <summary>
        /// Null until the first CacheResource or OpenResource; filled once and never rebuilt.
        /// </summary>
        private Dictionary<string, EntryInfo> _entriesCache = null;
        /// <summary>
        /// Opened lazily by GetFile and kept open; every lookup seeks it, so all reads share its
        /// position.
        /// </summary>
        private RandomAccessFile _file;

        public ObbRandomAccesResourceProvider(Context context)
        {
            _context = context;
        }

        private string GetObbPath()
        {
            return ApplicationFolders.GetObbPath(_context);
        }

        private RandomAccessFile GetFile()
        {
            return _file ?? (_file = new RandomAccessFile(GetObbPath(), "r"));
        }

        /// <summary>
        /// Expects the file positioned at its start, which holds on the first call because GetFile
        /// has just opened it. Layout: a 4-byte entry count in BitConverter byte order, then that
        /// many 256-byte records. Later calls return at once.
        /// </summary>
        public void CreateEntriasCache(RandomAccessFile file)
        {
            if (_entriesCache != null)
                return;

            _entriesCache = new Dictionary<string, EntryInfo>();

            var buffer = new byte[4];
            file.Read(buffer, 0, buffer.Length);

            var length = BitConverter.ToInt32(buffer, 0);

            var tocBuffer = new byte[length * 256];

            file.Read(tocBuffer, 0, tocBuffer.Length);

            using (var memoryStream = new MemoryStream(tocBuffer))
            {
                for (int i = 0; i < length; i++)
                {
                    var pathLengthBuffer = new byte[1];
                    // Each record is 1 length byte, 239 path bytes, an 8-byte absolute offset and
                    // an 8-byte size: 1+239+8+8 = 256.
                    var pathBuffer = new byte[239];
                    var positionBuffer = new byte[8];
                    var sizeBuffer = new byte[8];

                    memoryStream.Read(pathLengthBuffer, 0, pathLengthBuffer.Length);
                    memoryStream.Read(pathBuffer, 0, pathBuffer.Length);
                    memoryStream.Read(positionBuffer, 0, positionBuffer.Length);
                    memoryStream.Read(sizeBuffer, 0, sizeBuffer.Length);

                    // Only the first length bytes of the 239 form the path, decoded as ASCII.
                    var pathArray = new byte[pathLengthBuffer[0]];

                    int q;

                    for (q = 0; q < pathArray.Length; ++q)
                    {
                        pathArray[q] = pathBuffer[q];
                    }

                    var path = Encoding.ASCII.GetString(pathArray);
                    var position = BitConverter.ToInt64(positionBuffer, 0);
                    var size = BitConverter.ToInt64(sizeBuffer, 0);

                    // Add throws on a duplicate path, so each path may appear once in the table.
                    _entriesCache.Add(path, new EntryInfo() { Position = position, Size = size });
                }
            }
        }

        /// <summary>
        /// One 16 KB copy buffer shared by every instance and by both copy loops.
        /// </summary>
        public static byte[] _buffer = new byte[16384];

        /// <summary>
        /// Looks the entry up with backslashes turned into slashes, but builds the destination
        /// under TempFolder from the path as given. An unknown path writes nothing.
        /// </summary>
        public void CacheResource(string path)
        {
            var pathKey = path.Replace('\\', '/');
            var tempFolder = PlatformFacade.Folders.TempFolder;
            var destPath = Path.Combine(tempFolder, path);

            var file = GetFile();
            CreateEntriasCache(file);
            EntryInfo entry;

            if (_entriesCache.ContainsKey(pathKey))
            {
                entry = _entriesCache[pathKey];
            }
            else
            {
                return;
            }

            file.Seek(entry.Position);

            Directory.CreateDirectory(Path.GetDirectoryName(destPath));

            using (var destFile = File.Create(destPath))
            {
                var buffer = _buffer;
                var size = entry.Size;

                // Copies at most one buffer per pass. Example: a 40000-byte entry takes 16384,
                // then 16384, then 7232 bytes.
                while (size > 0)
                {
                    int bytesRead;

                    if (buffer.Length >= size)
                    {
                        bytesRead = file.Read(buffer, 0, (int)size);
                        destFile.Write(buffer, 0, bytesRead);
                        size -= bytesRead;
                    }
                    else
                    {
                        bytesRead = file.Read(buffer, 0, buffer.Length);
                        destFile.Write(buffer, 0, bytesRead);
                        size -= bytesRead;
                    }
                }
            }
        }

        public bool ExistsObb()
        {
            var obbPath = GetObbPath();

            return File.Exists(obbPath);
        }

        /// <summary>
        /// Returns null for an unknown path. Otherwise it returns the entry's bytes, rewound to
        /// position 0, in a StaticMemorStream whose storage the next call reuses.
        /// </summary>
        public Stream OpenResource(string path)
        {
            var pathKey = path.Replace('\\', '/');

            var file = GetFile();
            CreateEntriasCache(file);
            EntryInfo entry;

            if (_entriesCache.ContainsKey(pathKey))
            {
                entry = _entriesCache[pathKey];
            }
            else
            {
                return null;
            }

            file.Seek(entry.Position);

            var memory = new StaticMemorStream();

            var buffer = _buffer;
            var size = entry.Size;

            while (size > 0)
            {
                int bytesRead;

                if (buffer.Length >= size)
                {
                    bytesRead = file.Read(buffer, 0, (int)size);
                    memory.Write(buffer, 0, bytesRead);
                    size -= bytesRead;
                }
                else
                {
                    bytesRead = file.Read(buffer, 0, buffer.Length);
                    memory.Write(buffer, 0, bytesRead);
                    size -= bytesRead;
                }
            }

            memory.Position = 0;

            return memory;
        }
    }

    /// <summary>
    /// A stream over the static _buffer: every instance reads and writes the same 16 MB array, so
    /// only the most recently written data is intact. A write that runs past the array's end throws
    /// from BlockCopy.
    /// </summary>
    public class StaticMemorStream : Stream
    {
        public static byte[] _buffer = new byte[0x1000000];
        private int _position;
        private int _length;

        public override void Flush()
        {
        }

        /// <summary>
        /// Clamps count to the bytes left before _length, so at the end it returns 0.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            var newPos = _position + count;

            if (newPos > _length)
            {
                newPos = _length;
                count = newPos - _position;
            }
                
            Buffer.BlockCopy(_buffer, _position, buffer, offset, count);

            _position = newPos;

            return count;
        }

        /// <summary>
        /// Seeking is unsupported, but Position can be set directly.
        /// </summary>
        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            _length = (int)value;
        }

        /// <summary>
        /// Each write sets _length to the new position, so writing after a rewind truncates the
        /// data.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            Buffer.BlockCopy(buffer, offset, _buffer, _position, count);
            _position += count;
            _length = _position;
        }

        public override bool CanRead
        {
            // True only while unread bytes remain, not as a fixed capability.
            get { return _position < _length; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return true; }
        }

        public override long Length
        {
            get { return _length; }
        }

        public override long Position
        {
            get { return _position; }
            set
            {
                _position = (int)value;
            }
        }
    }
}
