using System;

namespace RenriNex.Engine.Serialization
{
    /// <summary>
    /// Reads values back one by one; the reads must come in the same order and with the same types
    /// as the writes.
    /// </summary>
    public interface IBranoniaReader : IDisposable
    {
        byte[] ReadBytes(int count);

        /// <summary>
        /// Must match an int written by IBranoniaWriter.Write(int).
        /// </summary>
        int ReadInt32();

        UInt64 ReadUInt64();

        string ReadString();

        bool ReadBoolean();
    }
}
