/*
 * Enumerates the three mouse buttons that IMouse.IsKeyPressed accepts.
 */
namespace RenriNex.Platform.Input
{
    public enum MouseButton
    {
        Left,
        Right,
        Middle
    }
}
