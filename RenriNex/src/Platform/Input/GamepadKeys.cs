/*
 * Enumerates gamepad buttons; the trailing Count equals 14, which is the number of real buttons
 * before it.
 */
namespace RenriNex.Platform.Input
{
    public enum GamepadKeys
    {
        X,
        Y,
        A,
        B,
        LT,
        RT,
        LS,
        RS,
        DpadLeft,
        DpadRight,
        DpadUp,
        DpadDown,
        Start,
        Back,
        Count,
    }
}
