/*
 * Hex values: V10 is 0x10 (16) and V13 is 0x13 (19).
 */
namespace RenriNex.Engine.StaticSerialization
{
    public enum SerializerVersion
    {
        None,
        V10 = 0x10,
        V13 = 0x13
    }
}
