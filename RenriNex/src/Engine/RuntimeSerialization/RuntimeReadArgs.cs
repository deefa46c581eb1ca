/*
 * Wraps one type's data block in a memory-backed BinaryReader; disposing releases both the reader
 * and the stream.
 */
using System;
using System.IO;

namespace RenriNex.Engine.RuntimeSerialization
{
    public class RuntimeReadArgs : IDisposable
    {
        public BinaryReader Reader;
        MemoryStream _stream;
        
        public RuntimeReadArgs(byte[] data)
        {
            _stream = new MemoryStream(data);
            Reader = new BinaryReader(_stream);
        }

        public void Dispose()
        {
            Reader.Dispose();
            _stream.Dispose();
        }
    }
}
