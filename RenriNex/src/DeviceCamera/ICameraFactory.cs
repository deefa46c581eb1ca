/*
 * Creates an ICameraControler, through which cameras are obtained.
 */
namespace RenriNex.DeviceCamera
{
    public interface ICameraFactory
    {
        ICameraControler CreateCameraControler();
    }
}
