/*
 * Emulated controller that creates one front and one back camera and returns the same instances on
 * every request.
 */
namespace RenriNex.DeviceCamera.Emulator
{
	internal class CameraControler : ICameraControler
	{
		private Camera _frontCamera = new Camera(CameraType.Front);

		private Camera _backCamera = new Camera(CameraType.Back);

		/// <summary>
		/// Any type other than Back yields the front camera.
		/// </summary>
		public ICamera GetDefaulCamera(CameraType type)
		{
			if (type == CameraType.Back)
			{
				return _backCamera;
			}
			return _frontCamera;
		}

		public void StopAll()
		{
			_frontCamera.StopPreview();
			_backCamera.StopPreview();
		}

		public void Pause()
		{
		}

		public void Resume()
		{
		}
	}
}
