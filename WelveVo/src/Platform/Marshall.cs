/*
 * Copies between structs and raw bytes. A single boxed struct goes through a pinned byte array
 * using Marshal's layout conversion. Arrays of structs are reinterpreted as byte spans and copied.
 */
using System;
using System.Runtime.InteropServices;
using RenriNex.Platform.Runtime;

namespace WelveVo
{
    /// <summary>
    /// Structs to bytes and back, in the machine's own layout.
    /// </summary>
    public class Marshall : IMarshall
    {
        public byte[] StructToBytes(object value)
        {
            // This is the marshalled size, which can differ from the in-memory size when a type
            // has marshalling attributes.
            var size = Marshal.SizeOf(value);
            var bytes = new byte[size];
            // Pinning stops the garbage collector from moving the array while Marshal writes
            // through its address. The finally block frees the handle even if the copy throws.
            var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try
            {
                // false, because the array is new and holds no old structure to release first.
                Marshal.StructureToPtr(value, handle.AddrOfPinnedObject(), false);
            }
            finally
            {
                handle.Free();
            }
            return bytes;
        }

        public int SizeOf(Type type)
        {
            return Marshal.SizeOf(type);
        }

        public object BytesToStruct(byte[] bytes, Type type)
        {
            var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try
            {
                return Marshal.PtrToStructure(handle.AddrOfPinnedObject(), type);
            }
            finally
            {
                handle.Free();
            }
        }

        public byte[] StructsArrayToByteArray<T>(T[] data) where T : struct
        {
            // Copies the array's in-memory bytes directly, without Marshal's conversion, so the
            // layout can differ from StructToBytes.
            return MemoryMarshal.AsBytes(data.AsSpan()).ToArray();
        }

        public T[] ByteArrayToStructsArray<T>(byte[] data, int bytesCount) where T : struct
        {
            // Only the first bytesCount bytes are read, and any remainder smaller than one T is
            // dropped. For example, 10 bytes of a 4-byte T give 2 items.
            return MemoryMarshal.Cast<byte, T>(data.AsSpan(0, bytesCount)).ToArray();
        }

        /// <summary>
        /// Nothing to prepare on this runtime.
        /// </summary>
        public void PrepareConstrainedRegions()
        {
        }
    }
}
