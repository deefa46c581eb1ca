#region Using Statements

using System;
using System.IO;
using llge;

#endregion

namespace RenriNex.Platform.Rendering.OpenGL.Content
{
    /// <summary>
    /// Reads content files whole through the native content provider, from the expansion files or
    /// folder it was opened on. The provider has one open entry at a time, so reads are serialised.
    /// </summary>
    public class ContentLoader
    {
        #region Fields

        private readonly ObbContentProvider _provider;
        private readonly byte[] _buffer = new byte[1024 * 16];

        #endregion

        #region Constructors

        public ContentLoader()
        {
            _provider = llge.llge.CreateContentProvider();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Opens an expansion file (or content folder) on the provider; remap re-points the
        /// provider at it instead.
        /// </summary>
        public void Open(string obbPath, bool remap)
        {
            lock (_provider)
            {
                if (remap)
                {
                    _provider.RemapObbFile(obbPath);
                }
                else
                {
                    _provider.OpenObbFile(obbPath);
                }
            }
        }

        public bool Exists(string name)
        {
            lock (_provider)
            {
                return _provider.ExistsContent(GetContentName(name));
            }
        }

        /// <summary>
        /// The whole file in memory, positioned at its start; null when there is no such content.
        /// </summary>
        public unsafe Stream OpenRead(string name)
        {
            name = GetContentName(name);

            lock (_provider)
            {
                if (!_provider.ExistsContent(name))
                {
                    return null;
                }

                _provider.OpenContent(name);
                try
                {
                    var stream = new MemoryStream(Math.Max(_provider.GetContentSize(), 0));
                    fixed (byte* p = _buffer)
                    {
                        int read;
                        while ((read = _provider.Read(new IntPtr(p), _buffer.Length)) > 0)
                        {
                            stream.Write(_buffer, 0, read);
                        }
                    }

                    stream.Position = 0;
                    return stream;
                }
                finally
                {
                    _provider.CloseContent();
                }
            }
        }

        /// <summary>
        /// Content names use forward slashes whatever the platform's separator.
        /// </summary>
        public static string GetContentName(string path)
        {
            return path.Replace('\\', '/');
        }

        #endregion
    }
}
