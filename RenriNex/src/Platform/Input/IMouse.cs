/*
 * Declares mouse polling: pressed state per MouseButton plus the pointer position as a Vector.
 */
using RenriNex.Mathematics;

namespace RenriNex.Platform.Input
{
    public interface IMouse
    {
        bool IsKeyPressed(MouseButton button);

        Vector GetPosition();
    }
}
