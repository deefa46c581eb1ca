/*
 * Returns a Vector position through a method call.
 */
namespace RenriNex.Mathematics.Geometry
{
    public interface IPosition
    {
        Vector GetPosition();
    }
}
