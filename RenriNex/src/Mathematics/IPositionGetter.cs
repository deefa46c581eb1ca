/*
 * Read-only Vector position property.
 */
namespace RenriNex.Mathematics
{
    public interface IPositionGetter
    {
        Vector Position { get; }
    }
}
