/*
 * Re-declares Position with a setter, hiding the getter-only member it inherits.
 */
namespace RenriNex.Mathematics
{
    public interface IPositionHolder : IPositionGetter
    {
        Vector Position { get; set; }
    }
}
