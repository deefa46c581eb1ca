/*
 * Version tag in which None is 0 and V01 is 1.
 */
namespace RenriNex.Engine.RuntimeSerialization
{
    public enum RuntimeSerializerVersion
    {
        None,
        V01
    }
}
