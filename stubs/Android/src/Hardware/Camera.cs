// Stands in for the Android API: android.hardware.Camera (Xamarin.Android's Android.Hardware.Camera). The host has no camera.

using System.Collections.Generic;
using Android.Graphics;

namespace Android.Hardware
{
    public enum CameraFacing
    {
        Back = 0,
        Front = 1,
    }

    /// <summary>
    /// The device's cameras. The host has none: NumberOfCameras is 0 and Open fails as Android
    /// does for a camera it cannot connect to.
    /// </summary>
    public class Camera : Java.Lang.Object
    {
        public interface IPreviewCallback
        {
            void OnPreviewFrame(byte[] data, Camera camera);
        }

        public interface IPictureCallback
        {
            void OnPictureTaken(byte[] data, Camera camera);
        }

        public interface IShutterCallback
        {
            void OnShutter();
        }

        public class CameraInfo : Java.Lang.Object
        {
            public CameraFacing Facing { get; set; }
        }

        public class Size : Java.Lang.Object
        {
            public Size(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        public class Parameters : Java.Lang.Object
        {
            public IList<Size> SupportedPreviewSizes { get; internal set; }

            public Size PreviewSize { get; private set; }

            public void SetPreviewSize(int width, int height)
            {
                PreviewSize = new Size(width, height);
            }
        }

        private Camera()
        {
        }

        public static int NumberOfCameras
        {
            get { return 0; }
        }

        public static void GetCameraInfo(int cameraId, CameraInfo cameraInfo)
        {
            throw new Java.Lang.RuntimeException("Unknown camera ID " + cameraId);
        }

        public static Camera Open(int cameraId)
        {
            throw new Java.Lang.RuntimeException("Fail to connect to camera service");
        }

        /// <summary>
        /// Always throws Android's message for a released camera, where Android returns an open
        /// camera's settings; no instance can exist, since the constructor is private and Open
        /// throws.
        /// </summary>
        public Parameters GetParameters()
        {
            throw new Java.Lang.RuntimeException("Camera is being used after Camera.release() was called");
        }

        public void SetParameters(Parameters @params)
        {
            throw new Java.Lang.RuntimeException("Camera is being used after Camera.release() was called");
        }

        public void SetPreviewCallback(IPreviewCallback cb)
        {
        }

        public void SetPreviewTexture(SurfaceTexture surfaceTexture)
        {
        }

        public void StartPreview()
        {
        }

        public void StopPreview()
        {
        }

        /// <summary>
        /// No callback ever runs here, unlike Android, which calls them as the picture is taken.
        /// </summary>
        public void TakePicture(IShutterCallback shutter, IPictureCallback raw, IPictureCallback jpeg)
        {
        }

        public void Release()
        {
        }
    }
}
