/*
 * Creates emulated camera controllers; its two static textures serve as the emulated cameras'
 * photos.
 */
using RenriNex.Platform.Rendering;

namespace RenriNex.DeviceCamera.Emulator
{
	public class CameraFactory : ICameraFactory
	{
		public static ITextureImage PhotoFront;

		public static ITextureImage PhotoBack;

		public ICameraControler CreateCameraControler()
		{
			return new CameraControler();
		}
	}
}
