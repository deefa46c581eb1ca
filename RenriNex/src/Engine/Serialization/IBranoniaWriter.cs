/*
 * Disposable binary writer for byte ranges, int, UInt64, string and bool values that also reports
 * its position as a long.
 */
using System;

namespace RenriNex.Engine.Serialization
{
    public interface IBranoniaWriter : IDisposable
    {
        void Write(byte[] bytes, int index, int count);

        /// <summary>
        /// The value is read back by IBranoniaReader.ReadInt32.
        /// </summary>
        void Write(int value);

        void Write(UInt64 value);

        void Write(string value);

        void Write(bool value);

        long Position { get; }
    }
}
