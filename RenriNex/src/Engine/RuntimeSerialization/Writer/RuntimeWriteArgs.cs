/*
 * Buffers the serialized members of every instance of one runtime type in memory. Entries holds
 * their ids in write order, which the loader relies on to pair ids with data. GetStreamBytes
 * copies the buffer out for SaveTypesData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RenriNex.Engine.RuntimeSerialization.Writer
{
    public class RuntimeWriteArgs : IDisposable
    {
        #region Fields

        readonly MemoryStream _stream;

        public readonly BinaryWriter Writer;
        public List<ulong> Entries;
        #endregion

        #region Contructors

        public RuntimeWriteArgs()
        {
            _stream = new MemoryStream();
            Writer = new BinaryWriter(_stream);
            Entries = new List<ulong>();
        }
        #endregion

        #region methods
        public byte[] GetStreamBytes()
        {
            return _stream.ToArray();
        }
        #endregion

        #region Implementation of IDisposable

        public void Dispose()
        {
            Writer.Dispose();
            _stream.Dispose();
        }

        #endregion
    }
}
