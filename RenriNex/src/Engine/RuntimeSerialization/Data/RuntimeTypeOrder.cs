/*
 * Three tags: None (0), Boxed (1) and Ref (2).
 */
namespace RenriNex.Engine.RuntimeSerialization.Data
{
    public enum RuntimeTypeOrder
    {
        None,
        Boxed,
        Ref
    }
}
