/*
 * Emulated device camera that shows random grey noise instead of a live image. StartPreview turns
 * preview on; each read of PreviewTexture then disposes the previous texture and builds a fresh
 * noise texture, 512×512 for the back camera and 64×64 for the front. TakePhotoAsynk waits 500 ms,
 * stops the preview and takes its photo from the static textures on CameraFactory. Pause stops the
 * preview while remembering whether it was on, and Resume restarts it only in that case.
 */
using System.Threading.Tasks;
using RenriNex.Mathematics;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;

namespace RenriNex.DeviceCamera.Emulator
{
	internal class Camera : ICamera
	{
		private bool _preview;

		private readonly int _size;

		private ITextureImage _previewTexture;

		public Camera(CameraType type)
		{
			Type = type;
			_size = (Type == CameraType.Back) ? 512 : 64;
		}

		/// <summary>
		/// The emulated image is never rotated.
		/// </summary>
		public bool Rotate
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Each read disposes the texture from the previous read, so a caller must stop using an
		/// earlier texture once it reads this again; with preview off it returns null.
		/// </summary>
		public ITextureImage PreviewTexture
		{
			get
			{
				if (_previewTexture != null)
				{
					_previewTexture.Dispose();
				}
				if (_preview)
				{
					uint[] data = new uint[_size * _size];
					for (int i = 0; i < data.Length; i++)
					{
						int shade = MathF.Random(0, 255);
						data[i] = new Color(shade, shade, shade, shade).Value;
						data[i] |= 4278190080u;
					}
					_previewTexture = PlatformFacade.CreateTexture(data, _size, _size);
					return _previewTexture;
				}
				return _previewTexture = null;
			}
		}

		public ITextureImage PreviewTexture1 { get; private set; }

		public ITextureImage PhotoTexture { get; private set; }

		public ITextureImage PhotoTexture1 { get; private set; }

		public CameraType Type { get; private set; }

		private bool _needResume;

		private bool _paused;

		public void StartPreview()
		{
			_preview = true;
		}

		public async Task TakePhotoAsynk()
		{
			// Without an active preview the call returns at once and PhotoTexture is left
			// unchanged.
			if (!_preview)
			{
				return;
			}
			await Task.Delay(500);
			StopPreview();
			// PhotoTexture is whatever CameraFactory's static field holds at this moment, which
			// may be null.
			PhotoTexture = ((Type == CameraType.Back) ? CameraFactory.PhotoBack : CameraFactory.PhotoFront);
		}

		public void StopPreview()
		{
			_preview = false;
			if (_previewTexture != null)
			{
				_previewTexture.Dispose();
			}
			_previewTexture = null;
		}

		public void Pause()
		{
			if (_paused)
			{
				return;
			}
			// A second Pause while already paused returns early, so the saved preview flag is not
			// overwritten with false.
			_needResume = _preview;
			StopPreview();
			_paused = true;
		}

		public void Resume()
		{
			if (!_paused)
			{
				return;
			}
			if (_needResume)
			{
				StartPreview();
			}
			_paused = false;
		}
	}
}
