/*
 * Property serializer tags numbered from None (0) to Array (7) in declaration order.
 */
using System;

namespace RenriNex.Engine.RuntimeSerialization.Data
{
    public enum PropertySerializerTypes
    {
        None,
        Bytes,
        Bytes1, // Используется при старой версии сериализации
        Bytes2,
        Bytes4,
        Bytes8,
        Dict,
        Array
    }
}
