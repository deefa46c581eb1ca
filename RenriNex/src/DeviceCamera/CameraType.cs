/*
 * Selects the back or front camera; Back (0) is the default value.
 */
namespace RenriNex.DeviceCamera
{
    public enum CameraType
    {
        Back,
        Front
    }
}
