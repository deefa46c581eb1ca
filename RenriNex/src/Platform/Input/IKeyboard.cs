/*
 * Declares keyboard polling that reports whether a given KeyboardKeys key is pressed.
 */
namespace RenriNex.Platform.Input
{
    public interface IKeyboard
    {
        bool IsKeyPressed(KeyboardKeys key);
    }
}
