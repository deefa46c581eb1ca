/*
 * Provides a default ICamera for each CameraType, plus StopAll, Pause and Resume.
 */
namespace RenriNex.DeviceCamera
{
    public interface ICameraControler
    {
        ICamera GetDefaulCamera(CameraType type);
        void StopAll();
        void Pause();
        void Resume();
    }
}
