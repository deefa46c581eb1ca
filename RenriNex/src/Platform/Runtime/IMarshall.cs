/*
 * Declares conversions between structs and byte arrays, for single boxed values or arrays of value
 * types, plus size lookup by Type. The array reader takes a byte count separate from the array
 * length.
 */
using System;

namespace RenriNex.Platform.Runtime
{
    public interface IMarshall
    {
        byte[] StructToBytes(object value);

        int SizeOf(Type type);

        object BytesToStruct(byte[] bytes, Type type);

        byte[] StructsArrayToByteArray<T>(T[] data) where T : struct;

        T[] ByteArrayToStructsArray<T>(byte[] data, int bytesCount) where T : struct;

        void PrepareConstrainedRegions();
    }
}
