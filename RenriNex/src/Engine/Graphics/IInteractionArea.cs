/*
 * Tests whether a point lies in the area, and checks for an empty collider.
 */
using RenriNex.Mathematics;

namespace RenriNex.Engine.Graphics
{
    public interface IInteractionArea
    {
        bool Contains(Vector position);
        bool ColliderIsEmpty();
    }
}
