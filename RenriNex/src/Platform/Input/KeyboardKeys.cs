/*
 * Enumerates the fifteen keyboard keys IKeyboard can be polled for, starting with the four arrow
 * keys.
 */
namespace RenriNex.Platform.Input
{
    public enum KeyboardKeys
    {
        Left,
        Right,
        Up,
        Down,
        A,
        D,
        W,
        S,
        E,
        Space,
        LeftShift,
        RightShift,
        LeftControl,
        RightControl,
        Q,
    }
}
