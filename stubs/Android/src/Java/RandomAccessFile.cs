// Stands in for java.io.RandomAccessFile (Xamarin.Android's Java.IO.RandomAccessFile): read-only use.

using System.IO;

namespace Java.IO
{
    /// <summary>
    /// A file read at any position. Only mode "r" is offered; Read returns -1 at the end.
    /// </summary>
    public class RandomAccessFile : Java.Lang.Object
    {
        private FileStream _stream;

        public RandomAccessFile(string name, string mode)
        {
            if (mode != "r")
            {
                throw new Java.Lang.IllegalArgumentException("mode " + mode + " is not offered here");
            }
            if (!File.Exists(name))
            {
                throw new FileNotFoundException(name + ": open failed: ENOENT (No such file or directory)");
            }
            _stream = new FileStream(name, FileMode.Open, FileAccess.Read, FileShare.Read);
        }

        public int Read(byte[] buffer, int byteOffset, int byteCount)
        {
            if (byteCount == 0)
            {
                return 0;
            }
            var read = _stream.Read(buffer, byteOffset, byteCount);
            return read == 0 ? -1 : read;
        }

        public void Seek(long offset)
        {
            _stream.Seek(offset, SeekOrigin.Begin);
        }

        /// <summary>
        /// Disposing closes the file in place of Java's close(); after it, Read and Seek throw
        /// .NET's NullReferenceException, not Java's IOException.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _stream != null)
            {
                _stream.Dispose();
                _stream = null;
            }
            base.Dispose(disposing);
        }
    }
}
