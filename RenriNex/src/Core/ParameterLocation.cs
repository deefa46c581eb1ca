/*
 * Placement options for a parameter; None (0) is the zero-initialized default.
 */
namespace RenriNex.Core
{
    public enum ParameterLocation
    {
        None,
        Left,
        Bottom
    }
}
