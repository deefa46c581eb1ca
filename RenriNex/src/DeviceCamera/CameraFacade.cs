/*
 * Lazily created singleton exposing the camera factory, its controller and the default front and
 * back cameras. The first read of Instance initialises it with the emulator factory.
 */
using System;

namespace RenriNex.DeviceCamera
{
	public class CameraFacade
	{
		private static readonly Lazy<CameraFacade> _instance = new Lazy<CameraFacade>(() => new CameraFacade());

		public static CameraFacade Instance
		{
			get
			{
				return _instance.Value;
			}
		}

		private CameraFacade()
		{
			Init(new Emulator.CameraFactory());
		}

		/// <summary>
		/// Order matters: the factory builds the controller, which is then asked for both default
		/// cameras; a later Init replaces all four properties together.
		/// </summary>
		public void Init(ICameraFactory factory)
		{
			Factory = factory;
			CameraControler = Factory.CreateCameraControler();
			FrontCamera = CameraControler.GetDefaulCamera(CameraType.Front);
			BackCamera = CameraControler.GetDefaulCamera(CameraType.Back);
		}

		public ICameraFactory Factory { get; private set; }

		public ICameraControler CameraControler { get; private set; }

		public ICamera FrontCamera { get; private set; }

		public ICamera BackCamera { get; private set; }
	}
}
