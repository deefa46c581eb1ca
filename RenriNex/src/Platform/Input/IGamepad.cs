/*
 * Declares gamepad polling: a pressed state for each button and a float for each analog axis.
 */
namespace RenriNex.Platform.Input
{
    public interface IGamepad
    {
        bool IsKeyPressed(GamepadKeys key);

        float GetAxis(GamepadAxis axis);
    }
}
