/*
 * Enumerates the four analog stick axes that IGamepad.GetAxis reads.
 */
namespace RenriNex.Platform.Input
{
    public enum GamepadAxis
    {
        LeftX,
        LeftY,
        RightX,
        RightY,
    }
}
