/*
 * Opens Android cameras through the legacy Camera API, streams preview frames into two GPU
 * textures, and turns a captured JPEG into a photo texture. CameraFactory builds a
 * CameraControler, which enumerates the device cameras at construction and keeps one
 * PlatformCamera per id, remembering the first back and first front camera as defaults.
 * StartPreview opens the device and builds a PlatformCameraPreviewContext, which picks the preview
 * size and owns the external texture the preview is attached to; frames then arrive in
 * OnPreviewFrame. TakePhotoAsynk returns an unstarted task that OnPictureTaken starts once
 * PhotoTexture is built and the preview has been stopped. YUV2RGB holds CPU converters from NV21
 * frame bytes to packed 32-bit and 16-bit pixels.
 */
using System;
using System.Linq;
using Android.Graphics;
using Java.Lang;
using Android.Hardware;
using Android.Opengl;
using Android.Util;
using Android.Views;
using Android.Content.PM;
using Exception = System.Exception;
using Orientation = Android.Content.Res.Orientation;
using Size = Android.Hardware.Camera.Size;
using Task = System.Threading.Tasks.Task;
using RenriNex.Mathematics;
using RenriNex.DeviceCamera;
using RenriNex.Platform.Rendering;


namespace RenriNex.Platform.Camera
{
    /// <summary>
    /// Owns the GL texture and SurfaceTexture a preview is drawn into, and sets the preview size on
    /// the camera; PlatformCamera keeps one from StartPreview to StopPreview, and Dispose releases
    /// both GL objects.
    /// </summary>
    public class PlatformCameraPreviewContext : System.IDisposable
    {
        /// <summary>
        /// Name of an external OES texture from CreateTexture; Dispose deletes it after releasing
        /// the SurfaceTexture that wraps it.
        /// </summary>
        public int CameraTexture;
        public SurfaceTexture SurfaceTexture;
        /// <summary>
        /// Width and Height are read back from the parameters after SetPreviewSize; OnPreviewFrame
        /// sizes its textures and the chroma offset from them.
        /// </summary>
        public int Width;
        public int Height;
        /// <summary>
        /// Holds MathF.MakePowerOfTwo(Width) times MathF.MakePowerOfTwo(Height) elements, not
        /// Width*Height.
        /// </summary>
        public uint[] Pixels;

        /// <summary>
        /// Must run on a thread with a current GL context, since CreateTexture issues GLES calls,
        /// and before the preview starts, because it writes the preview size into the camera
        /// parameters.
        /// </summary>
        public PlatformCameraPreviewContext(Android.Hardware.Camera camera)
        {
            CameraTexture = CreateTexture();
            SurfaceTexture = new SurfaceTexture(CameraTexture);

            var parameters = camera.GetParameters();

            var sizes = parameters.SupportedPreviewSizes.ToArray();
            // Seeds with the first size that fits within 1024 by 1024; the else branch then widens
            // it to the largest fitting area. Example: with 1920x1080, 800x600 and 1024x768
            // reported, the seed is 800x600 and the loop picks 1024x768, since 786432 > 480000.
            var selectedSize = sizes.FirstOrDefault(size => size.Width <= 1024 && size.Height <= 1024);

            // No size fits the 1024 limit, so fall back to the smallest area. An empty size list
            // leaves selectedSize null here, and the comparison below then throws a
            // NullReferenceException.
            if (selectedSize == null)
            {
                selectedSize = sizes.FirstOrDefault();

                foreach (var size in sizes)
                {
                    // Strict less-than keeps the earlier of two sizes with equal area.
                    if (size.Width * size.Height < selectedSize.Width * selectedSize.Height)
                        selectedSize = size;
                }
            }
            else
            {
                foreach (var size in sizes)
                {
                    // Strict greater-than keeps the earlier of two fitting sizes with equal area.
                    if (size.Width <= 1024 && size.Height <= 1024 && size.Width * size.Height > selectedSize.Width * selectedSize.Height)
                        selectedSize = size;
                }
            }

            // This only changes the local parameters object; the device uses the size once
            // SetParameters runs below.
            parameters.SetPreviewSize(selectedSize.Width, selectedSize.Height);

            Width = parameters.PreviewSize.Width;
            Height = parameters.PreviewSize.Height;

            camera.SetParameters(parameters);

            Pixels = new uint[MathF.MakePowerOfTwo(Width) * MathF.MakePowerOfTwo(Height)];
        }

        public void Dispose()
        {
            // The SurfaceTexture is released before the texture name it was built on is deleted.
            SurfaceTexture.Dispose();
            DeleteTexture(CameraTexture);
        }

        private static void DeleteTexture(int textureId)
        {
            GLES20.GlDeleteTextures(1, new[] { textureId }, 0);
        }

        /// <summary>
        /// Generates one texture name and binds it as GL_TEXTURE_EXTERNAL_OES, the target a
        /// SurfaceTexture needs. It sets linear filtering and clamp-to-edge wrapping, then unbinds
        /// so later GL code does not inherit the binding.
        /// </summary>
        private static int CreateTexture()
        {
            var textureId = new[] { 0 };

            GLES20.GlGenTextures(1, textureId, 0);

            GLES20.GlBindTexture(GLES11Ext.GlTextureExternalOes, textureId[0]);

            GLES20.GlTexParameterf(GLES11Ext.GlTextureExternalOes, GLES20.GlTextureMinFilter, GLES20.GlLinear);

            GLES20.GlTexParameterf(GLES11Ext.GlTextureExternalOes, GLES20.GlTextureMagFilter, GLES20.GlLinear);

            // External OES textures accept only clamp-to-edge wrapping.
            GLES20.GlTexParameteri(GLES11Ext.GlTextureExternalOes, GLES20.GlTextureWrapS, GLES20.GlClampToEdge);

            GLES20.GlTexParameteri(GLES11Ext.GlTextureExternalOes, GLES20.GlTextureWrapT, GLES20.GlClampToEdge);

            GLES20.GlBindTexture(GLES11Ext.GlTextureExternalOes, 0);

            return textureId[0];
        }
    }

    /// <summary>
    /// Wraps one camera id. The device is open only between StartPreview and StopPreview, and this
    /// object receives both the per-frame preview callback and the JPEG callback of TakePicture.
    /// </summary>
    public class PlatformCamera : Java.Lang.Object, ICamera, Android.Hardware.Camera.IPreviewCallback, Android.Hardware.Camera.IPictureCallback
    {
        /// <summary>
        /// Non-null only while a preview runs; StartPreview uses it to detect a preview that is
        /// already running.
        /// </summary>
        private PlatformCameraPreviewContext _previewContext;
        private readonly int _cameraId;
        private Android.Hardware.Camera _camera;
        private uint[] _buffer = new uint[0];
        private Android.App.Activity _context;
        /// <summary>
        /// Unstarted task handed out by TakePhotoAsynk; OnPictureTaken starts it, and its body
        /// clears this field again.
        /// </summary>
        private Task _takePhotoAsynkTask;

        /// <summary>
        /// Y plane of each preview frame, one byte per pixel at full preview size.
        /// </summary>
        private RenriNex.Platform.Rendering.TextureAlpha _previewTexture;
        /// <summary>
        /// Interleaved chroma plane of each frame at half width and half height, two bytes per
        /// texel.
        /// </summary>
        private RenriNex.Platform.Rendering.TextureLuminanceAlpha _previewTexture1;

        public PlatformCamera(Android.App.Activity context, int cameraId, CameraType type)
        {
            _context = context;
            Type = type;
            _cameraId = cameraId;
        }

        /// <summary>
        /// Order matters: the preview context sets the preview size before the callback and texture
        /// are attached, and Android's StartPreview needs the texture attached first.
        /// </summary>
        public void StartPreview()
        {
            // A running preview is torn down first so the device is released before it is opened
            // again; Camera.Open fails on a device this process still holds.
            if (_previewContext != null)
                StopPreview();

            _camera = Android.Hardware.Camera.Open(_cameraId);

            _previewContext = new PlatformCameraPreviewContext(_camera);

            // Frames are delivered to OnPreviewFrame, with this object as the callback.
            _camera.SetPreviewCallback(this);
            _camera.SetPreviewTexture(_previewContext.SurfaceTexture);
            _camera.StartPreview();
        }

        /// <summary>
        /// Needs a running preview, since _camera is null otherwise. The returned task has not
        /// started, so awaiting it waits until OnPictureTaken has built PhotoTexture and called
        /// Start.
        /// </summary>
        public Task TakePhotoAsynk()
        {
            // Drops any earlier photo, so PhotoTexture stays null until the new picture is
            // decoded.
            DisposePhotoTexture();

            _takePhotoAsynkTask = new Task(() => _takePhotoAsynkTask = null);

            // Only the third callback, the JPEG one, is set, so OnPictureTaken receives compressed
            // bytes.
            _camera.TakePicture(null, null, this);

            return _takePhotoAsynkTask;
        }

        /// <summary>
        /// A second call returns at once because _camera is already null. The preview callback is
        /// cleared before Release so no frame arrives for a released device, and the textures are
        /// cleared last through CleanTextures.
        /// </summary>
        public void StopPreview()
        {
            if (_camera == null)
                return;

            _camera.StopPreview();
            _camera.SetPreviewCallback(null);
            _camera.Release();

            if (_previewContext != null)
                _previewContext.Dispose();

            _previewContext = null;
            _camera = null;
        
            // The textures are disposed and the references dropped, so the next preview builds
            // textures at the new size.
            CleanTextures();
        }

        /// <summary>
        /// Works out the activity's screen orientation from the display rotation and whether the
        /// current size is tall or wide, and reports true only for reverse landscape.
        /// </summary>
        public bool Rotate
        {
            get
            {
                var devOrientation = _context.WindowManager.DefaultDisplay.Rotation;
                var metrics = new DisplayMetrics();
                _context.WindowManager.DefaultDisplay.GetMetrics(metrics);
                var width = metrics.WidthPixels;

                var height = metrics.HeightPixels;
                ScreenOrientation activityOrientation;

                // True when the device's natural orientation is portrait: rotation 0 or 180 with a
                // tall display, or 90 or 270 with a wide one. Example: a phone at rotation 270
                // reporting 1920x1080 takes this branch, maps to ReverseLandscape, and Rotate is
                // true.
                if (((devOrientation == SurfaceOrientation.Rotation0 || devOrientation == SurfaceOrientation.Rotation180) &&
                    height > width) ||
                    ((devOrientation == SurfaceOrientation.Rotation90 || devOrientation == SurfaceOrientation.Rotation270) &&
                    width > height))
                {
                    switch (devOrientation)
                    {
                        case SurfaceOrientation.Rotation0:
                            activityOrientation = ScreenOrientation.Portrait;
                            break;
                        case SurfaceOrientation.Rotation90:
                            activityOrientation = ScreenOrientation.Landscape;
                            break;
                        case SurfaceOrientation.Rotation180:
                            activityOrientation = ScreenOrientation.ReversePortrait;
                            break;
                        case SurfaceOrientation.Rotation270:
                            activityOrientation = ScreenOrientation.ReverseLandscape;
                            break;
                        default:
                            activityOrientation = ScreenOrientation.Portrait;
                            break;
                    }
                }
                else
                {
                    // Natural-landscape devices map one step further round, so here rotation 180
                    // gives ReverseLandscape.
                    switch (devOrientation)
                    {
                        case SurfaceOrientation.Rotation0:
                            activityOrientation = ScreenOrientation.Landscape;
                            break;
                        case SurfaceOrientation.Rotation90:
                            activityOrientation = ScreenOrientation.Portrait;
                            break;
                        case SurfaceOrientation.Rotation180:
                            activityOrientation = ScreenOrientation.ReverseLandscape;
                            break;
                        case SurfaceOrientation.Rotation270:
                            activityOrientation = ScreenOrientation.ReversePortrait;
                            break;
                        default:
                            activityOrientation = ScreenOrientation.Landscape;
                            break;
                    }
                }

                return activityOrientation == ScreenOrientation.ReverseLandscape;
            }
        }

        /// <summary>
        /// Null until the first preview frame after a start or after CleanTextures.
        /// </summary>
        public ITexture PreviewTexture
        {
            get
            {
                return _previewTexture;
            }
        }

        public ITexture PreviewTexture1
        {
            get
            {
                return _previewTexture1;
            }
        }

        public ITexture PhotoTexture
        {
            get;
            private set;
        }

        /// <summary>
        /// Returns the same object as PhotoTexture.
        /// </summary>
        public ITexture PhotoTexture1
        {
            get
            {
                return PhotoTexture;
            }
        }

        public CameraType Type
        {
            get;
            private set;
        }

        /// <summary>
        /// Runs once per preview frame and does nothing unless PlatformFacade.Factory is a
        /// PlatformFactory. Textures are created lazily at the current preview size, which is why
        /// StopPreview clears them.
        /// </summary>
        public void OnPreviewFrame(byte[] data, Android.Hardware.Camera camera)
        {
            var f =  PlatformFacade.Factory as PlatformFactory;

            if (f == null)
                return;

            if (_previewTexture == null)
                _previewTexture = new RenriNex.Platform.Rendering.TextureAlpha(f.GraphicsDeviceService, _previewContext.Width, _previewContext.Height);

            if (_previewTexture1 == null)
                _previewTexture1 = new RenriNex.Platform.Rendering.TextureLuminanceAlpha(f.GraphicsDeviceService, _previewContext.Width / 2, _previewContext.Height / 2);

            // fixed pins the frame array so the raw pointers stay valid while SetData reads from
            // them.
            unsafe
            {

                fixed (byte* dataPtr = data)
                {
                    var dataIntPtr = new IntPtr(dataPtr);
                    // Chroma follows the Y plane. Example: at 640x480 the Y plane is 307200 bytes,
                    // so chroma starts at offset 307200 and fills the 320x240 two-byte texture
                    // with 153600 bytes.
                    var dataIntPtr1 = new IntPtr(dataPtr) + _previewContext.Width * _previewContext.Height;

                    _previewTexture.SetData(dataIntPtr);
                    _previewTexture1.SetData(dataIntPtr1);
                }
            }
        }

        /// <summary>
        /// Disposes and forgets the photo texture, or does nothing if none exists.
        /// </summary>
        public void DisposePhotoTexture()
        {
            if (PhotoTexture == null)
                return;

            PhotoTexture.Dispose();
            PhotoTexture = null;
        }

        /// <summary>
        /// Decodes the JPEG into a bitmap, repacks its pixels and builds PhotoTexture. It then
        /// stops the preview and starts the task from TakePhotoAsynk, so code waiting on that task
        /// sees the texture.
        /// </summary>
        public void OnPictureTaken (byte[] data, Android.Hardware.Camera camera)
        {
            DisposePhotoTexture();

            using (var bitmap = BitmapFactory.DecodeByteArray (data, 0, data.Length))
            {
                int width = bitmap.Width;
                int height = bitmap.Height;

                // GetPixels fills this row by row, with width ints per row.
                int[] pixels = new int[width * height];

                if (width != bitmap.Width || height != bitmap.Height) 
                {
                    using(var resizedBitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888))
                    {
                        Canvas canvas = new Canvas(resizedBitmap);
                        canvas.DrawARGB(0, 0, 0, 0);
                        canvas.DrawBitmap(bitmap, 0f, 0f, null);
                        resizedBitmap.GetPixels(pixels, 0, width, 0, 0, width, height);
                        resizedBitmap.Recycle();
                    }
                } else {
                    bitmap.GetPixels (pixels, 0, width, 0, 0, width, height);
                }

                bitmap.Recycle();

                var destWidth = bitmap.Width;
                var destHeight = bitmap.Height;

                // Source and destination rows are walked with separate offsets, each advanced by
                // its own row width.
                var uints = new uint[destWidth * destHeight];

                var leftOffset = 0;
                var rightOffset = 0;

                for (int y = 0; y < height; ++y)
                {
                    var qaz = leftOffset;
                    var zaq = rightOffset;

                    for (int x = 0; x < width; ++x)
                    {
                        var pixel = (uint)pixels[qaz];

                        // Scales each colour channel by alpha/256 and swaps the low byte with bits
                        // 16-23, keeping alpha in the top byte. Example: 0x80C86432 has alpha 128,
                        // so 0x32 becomes 0x19 in bits 16-23, 0x64 becomes 0x32, and 0xC8 becomes
                        // 0x64 in the low byte, giving 0x80193264. At alpha 255, a channel of 255
                        // becomes 254.
                        var alpha = (pixel >> 24) & 0xff;
                        var r = (((pixel & 0xff) * alpha) >> 8);
                        var g = (((((pixel >> 8) & 0xff) * alpha) >> 8));
                        var b = (((((pixel >> 16) & 0xff) * alpha) >> 8));

                        pixel &= 0xff000000;
                        pixel = pixel | (r << 16) | (g << 8) | b;

                        uints[zaq] = pixel;

                        ++qaz;
                        ++zaq;
                    }
                    leftOffset += width;
                    rightOffset += destWidth;
                }

                // The scale vector is width/destWidth by height/destHeight, which is 1 by 1 while
                // the sizes match.
                PhotoTexture = PlatformFacade.Factory.CreateTexture(uints, destWidth, destHeight, new Vector2((float)width / destWidth, (float)height / destHeight), false);

            }

            // Stopping releases the camera, so another photo needs StartPreview first.
            StopPreview();

            _takePhotoAsynkTask.Start ();
        }

        /// <summary>
        /// Disposes both preview textures and nulls them so OnPreviewFrame recreates them at the
        /// next preview's size; the photo texture is left alone.
        /// </summary>
        public void CleanTextures()
        {
            if (_previewTexture != null)
            {
                _previewTexture.Dispose();
                _previewTexture = null;
            }

            if (_previewTexture1 != null)
            {
                _previewTexture1.Dispose();
                _previewTexture1 = null;
            }
        }
    }

    /// <summary>
    /// Holds one PlatformCamera per device camera id, all built once in the constructor.
    /// </summary>
    public class CameraControler: RenriNex.DeviceCamera.ICameraControler
    {
        private readonly RenriNex.DeviceCamera.ICamera _defaultFrontCamera;
        private readonly RenriNex.DeviceCamera.ICamera _defaultBackCamera;
        private Android.App.Activity _context;
        /// <summary>
        /// Back maps to Main; Front and any other facing value map to Front.
        /// </summary>
        public RenriNex.DeviceCamera.CameraType ConvertCameraType(Android.Hardware.CameraFacing cameraFacing)
        {
            switch (cameraFacing)
            {
                case CameraFacing.Back:
                    return CameraType.Main;

                case CameraFacing.Front:
                    return CameraType.Front;
            }

            return CameraType.Front;
        }

        private readonly System.Collections.Generic.List<PlatformCamera> _cameras = new System.Collections.Generic.List<PlatformCamera>();

        /// <summary>
        /// Enumerates ids 0 to NumberOfCameras-1, reusing one CameraInfo for every query. The first
        /// back-facing camera becomes the Main default and the first front-facing one the Front
        /// default; either stays null when the device has none.
        /// </summary>
        public CameraControler(Android.App.Activity context)
        {
            _context = context;
            var numCameras = Android.Hardware.Camera.NumberOfCameras;
            var info = new Android.Hardware.Camera.CameraInfo();

            for (int i = 0; i < numCameras; i++)
            {
                Android.Hardware.Camera.GetCameraInfo(i, info);

                var camera = new PlatformCamera(context, i, ConvertCameraType(info.Facing));
                _cameras.Add(camera);

                if (camera.Type == CameraType.Main && _defaultBackCamera == null)
                    _defaultBackCamera = camera;

                if (camera.Type == CameraType.Front && _defaultFrontCamera == null)
                    _defaultFrontCamera = camera;
            }

        }

        /// <summary>
        /// Any type other than Main returns the front default, which can be null.
        /// </summary>
        public ICamera GetDefaulCamera(CameraType type)
        {
            switch (type)
            {
                case CameraType.Main:
                    return _defaultBackCamera;

                default:
                    return _defaultFrontCamera;
            }
        }

        /// <summary>
        /// Stops every camera; StopPreview returns at once for cameras with no open device.
        /// </summary>
        public void StopAll()
        {
            foreach (var camera in _cameras)
            {
                camera.StopPreview();
            }
        }

        public void CleanTextures()
        {
            foreach (var camera in _cameras)
            {
                camera.CleanTextures();
            }
        }


        public void Pause()
        {
        }

        public void Resume()
        {
        }

    }

    public class CameraFactory : RenriNex.DeviceCamera.ICameraFactory
    {
        private Android.App.Activity _context;

        public CameraFactory(Android.App.Activity context)
        {
            _context = context;
        }

        /// <summary>
        /// Each call enumerates the cameras again and returns a new controller with its own
        /// PlatformCamera objects.
        /// </summary>
        public ICameraControler CreateCameraControler()
        {
            return new CameraControler(_context);
        }
    }


    /// <summary>
    /// Converts NV21 frames, a full Y plane followed by interleaved V,U pairs with one pair per 2x2
    /// block, into packed pixels on the CPU. The block converters step two pixels and two rows at a
    /// time.
    /// </summary>
    public static class YUV2RGB
    {
        /// <summary>
        /// Walks every pixel. Each pair of rows shares one chroma row at frameSize +
        /// (j&gt;&gt;1)*width, and each even column reads a new V,U pair used for that column and
        /// the next.
        /// </summary>
        public static unsafe void decodeYUV420SP(byte* yuv420sp, uint* rgb, int width, int height)
        {
            int frameSize = width * height;

            for (int j = 0, yp = 0; j < height; j++)
            {
                int uvp = frameSize + (j >> 1) * width, u = 0, v = 0;

                for (int i = 0; i < width; i++, yp++)
                {
                    // Luma is offset by 16 and floored at zero before scaling.
                    int y = (0xff & ((int)yuv420sp[yp])) - 16;

                    if (y < 0)
                        y = 0;

                    if ((i & 1) == 0)
                    {
                        v = (0xff & yuv420sp[uvp++]) - 128;
                        u = (0xff & yuv420sp[uvp++]) - 128;
                    }

                    // Coefficients are fixed-point with 10 fractional bits, so results are clamped
                    // to 0..262143 (2^18-1), which is 255 once those bits are dropped. Example:
                    // Y=235 and U=V=128 give y=219, and 1192*219=261048, which shifts down to 254
                    // in every channel.
                    int y1192 = 1192 * y;
                    int r = (y1192 + 1634 * v);
                    int g = (y1192 - 833 * v - 400 * u);
                    int b = (y1192 + 2066 * u);

                    if (r < 0)
                        r = 0;
                    else if (r > 262143)
                        r = 262143;

                    if (g < 0)
                        g = 0;
                    else if (g > 262143)
                        g = 262143;

                    if (b < 0)
                        b = 0;
                    else if (b > 262143)
                        b = 262143;

                    // b<<6 moves bits 10-17 of b into bits 16-23, g>>2 moves those of g into bits
                    // 8-15, and r>>10 puts r in the low byte, under an opaque alpha byte.
                    rgb[yp] = unchecked((uint)(0xff000000u | ((b << 6) & 0xff0000u) | ((g >> 2) & 0xff00u) | ((r >> 10) & 0xff)));
                }
            }
        }

        /// <summary>
        /// Same conversion as the pointer overload, but it reads a managed array and allocates and
        /// returns a width*height result.
        /// </summary>
        public static uint[] decodeYUV420SP(byte[] yuv420sp, int width, int height)
        {
            int frameSize = width * height;

            var rgb = new uint[width * height];

            for (int j = 0, yp = 0; j < height; j++)
            {
                int uvp = frameSize + (j >> 1) * width, u = 0, v = 0;

                for (int i = 0; i < width; i++, yp++)
                {
                    int y = (0xff & ((int)yuv420sp[yp])) - 16;

                    if (y < 0)
                        y = 0;

                    if ((i & 1) == 0)
                    {
                        v = (0xff & yuv420sp[uvp++]) - 128;
                        u = (0xff & yuv420sp[uvp++]) - 128;
                    }

                    int y1192 = 1192 * y;
                    int r = (y1192 + 1634 * v);
                    int g = (y1192 - 833 * v - 400 * u);
                    int b = (y1192 + 2066 * u);

                    if (r < 0)
                        r = 0;
                    else if (r > 262143)
                        r = 262143;

                    if (g < 0)
                        g = 0;
                    else if (g > 262143)
                        g = 262143;

                    if (b < 0)
                        b = 0;
                    else if (b > 262143)
                        b = 262143;

                    rgb[yp] = unchecked((uint)(0xff000000u | ((b << 6) & 0xff0000u) | ((g >> 2) & 0xff00u) | ((r >> 10) & 0xff)));
                }
            }

            return rgb;
        }

        /// <summary>
        /// Processes 2x2 blocks: i indexes the top-left pixel, width+i the pixel below it, and cidx
        /// the block's V,U pair in the chroma plane at offset sz.
        /// </summary>
        public static unsafe void convertYUV420_NV21toRGB8888(byte* yuvIn, uint* rgbOut, int width, int height)
        {
            int sz = width * height;
            int i;
            int Y, Y1, Cr, Cb = 0, Cc = 0, Cd = 0;
            int uvp = sz, cidx = 0;

            for (i = 0; i < sz; i += 2, cidx += 2)
            {
                Y = yuvIn[i];
                Y1 = (yuvIn[i + 1]);
                Cr = (yuvIn[width + i]);
                Cd = (yuvIn[width + i + 1]);

                // The first read value, Cc, is V and is passed in the V position.
                Cc = (yuvIn[uvp + cidx]);
                Cb = (yuvIn[uvp + cidx + 1]);

                Cc -= 128;
                Cb -= 128;

                // Cb goes in the u position and Cc in the v position for all four pixels of the
                // block.
                convertYUVtoRGB888(Y, Cb, Cc, rgbOut, i);
                convertYUVtoRGB888(Y1, Cb, Cc, rgbOut, i + 1);

                convertYUVtoRGB888(Cr, Cb, Cc, rgbOut, width + i);
                convertYUVtoRGB888(Cd, Cb, Cc, rgbOut, width + i + 1);

                // When the pair just done ends a row, i skips one extra row, since the row below
                // was already written; the loop's i+=2 then lands on the next row pair. Example:
                // with width 4, after i=2 the test (2+2)%4==0 adds 4, and i becomes 8.
                if (i != 0 && ((i + 2) % width) == 0)
                {
                    i += width;
                }
            }
        }

        /// <summary>
        /// Same block walk as the 8888 converter, writing 16-bit pixels through
        /// convertYUVtoRGB4444.
        /// </summary>
        public static unsafe void convertYUV420_NV21toRGB4444(byte* yuvIn, short* rgbOut, int width, int height)
        {
            int sz = width * height;
            int i;
            int Y, Y1, Cb = 0, Cr = 0, Cd = 0, Cc = 0;
            int uvp = sz, cidx = 0;

            for (i = 0; i < sz; i += 2, cidx += 2)
            {
                Y = yuvIn[i];
                Y1 = (yuvIn[i + 1]);
                Cr = (yuvIn[width + i]);
                Cd = (yuvIn[width + i + 1]);

                Cc = (yuvIn[uvp + cidx]);
                Cb = (yuvIn[uvp + cidx + 1]);

                Cc -= 128;
                Cb -= 128;

                convertYUVtoRGB4444(Y, Cb, Cc, rgbOut, i);
                convertYUVtoRGB4444(Y1, Cb, Cc, rgbOut, i + 1);
                convertYUVtoRGB4444(Cr, Cb, Cc, rgbOut, width + i);
                convertYUVtoRGB4444(Cd, Cb, Cc, rgbOut, width + i + 1);

                if (i != 0 && ((i + 2) % width) == 0)
                {
                    i += width;
                }
            }
        }

        /// <summary>
        /// Uses a simpler formula than convertYUVtoRGB888: no luma offset, and unit weight for V
        /// into red and U into blue. Channels are clamped to 0..255 and their top four bits packed
        /// as R, G, B with alpha nibble 0xF. Example: r=255, g=128, b=0 gives 0xF80F.
        /// </summary>
        private static unsafe void convertYUVtoRGB4444(int Y, int U, int V, short* rgbOut, int index)
        {
            int r = Y + V;
            int g = Y - (int)(0.344f * U + 0.714f * V);
            int b = Y + U;

            r = r > 255 ? 255 : r < 0 ? 0 : r;
            g = g > 255 ? 255 : g < 0 ? 0 : g;
            b = b > 255 ? 255 : b < 0 ? 0 : b;

            rgbOut[index] = (short)(((r & 0xF0) << 8) | ((g & 0xF0) << 4) | (b & 0xF0) | 0xF);
        }

        /// <summary>
        /// Same block walk again, producing 5551 pixels.
        /// </summary>
        public static unsafe void convertYUV420_NV21toRGB5551(byte* yuvIn, short* rgbOut, int width, int height)
        {
            int sz = width * height;
            int i;
            int Y, Y1, Cb = 0, Cr = 0, Cd = 0, Cc = 0;
            int uvp = sz, cidx = 0;

            for (i = 0; i < sz; i += 2, cidx += 2)
            {
                Y = yuvIn[i];
                Y1 = (yuvIn[i + 1]);
                Cr = (yuvIn[width + i]);
                Cd = (yuvIn[width + i + 1]);

                Cc = (yuvIn[uvp + cidx]);
                Cb = (yuvIn[uvp + cidx + 1]);

                Cc -= 128;
                Cb -= 128;

                convertYUVtoRGB5551(Y, Cb, Cc, rgbOut, i);
                convertYUVtoRGB5551(Y1, Cb, Cc, rgbOut, i + 1);
                convertYUVtoRGB5551(Cr, Cb, Cc, rgbOut, width + i);
                convertYUVtoRGB5551(Cd, Cb, Cc, rgbOut, width + i + 1);

                if (i != 0 && ((i + 2) % width) == 0)
                {
                    i += width;
                }
            }
        }

        /// <summary>
        /// Same formula and clamping as convertYUVtoRGB4444.
        /// </summary>
        private static unsafe void convertYUVtoRGB5551(int Y, int U, int V, short* rgbOut, int index)
        {
            int r = Y + V;
            int g = Y - (int)(0.344f * U + 0.714f * V);
            int b = Y + U;

            r = r > 255 ? 255 : r < 0 ? 0 : r;
            g = g > 255 ? 255 : g < 0 ? 0 : g;
            b = b > 255 ? 255 : b < 0 ? 0 : b;

            // Packs 5 bits per channel with the alpha bit set. Red occupies the high bits and blue
            // the bits just above alpha.
            rgbOut[index] = (short)(((r & 0xF8) << 8) | ((g & 0xF8) << 3) | ((b & 0xF8) >> 2) | 1);
        }

        /// <summary>
        /// Applies the fixed-point formula of decodeYUV420SP but does not floor y-16 at zero, and
        /// it packs r into bits 16-23 and b into the low byte, the reverse of decodeYUV420SP's
        /// channel order.
        /// </summary>
        private static unsafe void convertYUVtoRGB888(int y, int u, int v, uint* rgbOut, int index)
        {
            int y1192 = 1192 * (y - 16);
            int r = (y1192 + 1634 * v);
            int g = (y1192 - 833 * v - 400 * u);
            int b = (y1192 + 2066 * u);

            if (r < 0) r = 0; else if (r > 262143) r = 262143;
            if (g < 0) g = 0; else if (g > 262143) g = 262143;
            if (b < 0) b = 0; else if (b > 262143) b = 262143;

            rgbOut[index] = unchecked((uint)(0xff000000u | ((r << 6) & 0xff0000u) | ((g >> 2) & 0xff00u) | ((b >> 10) & 0xff)));
        }
    }
}
