/*
 * Wraps a native 2D render target that doubles as a texture. Its size is fixed at construction,
 * its native storage is created later through an action handed to RenderTargetsSystem, and
 * Recreate rebuilds it when the driver loads. Pixel reads go through that system too: each read
 * binds this target on the driver's facade, copies the pixels into a pinned managed array and
 * binds IntPtr.Zero again. A disposed flag stops later creation and rebuilding.
 */
using System;
using System.Threading.Tasks;
using RenriNex.Engine.Content;
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering.OpenGL.RenderingSystem;
using Color = RenriNex.Mathematics.Color;
using llge;

namespace RenriNex.Platform.Rendering.OpenGL
{
    public class RenderTarget : IRenderTarget, INativeTexture
    {
        public RenderTarget2d NativeRenderTarget;
        public Texture Texture;

        public bool _disposed = false;

        public float Width { get; private set; }
        public float Height { get; private set; }

        public bool IsAtlasEntry()
        {
            return false;
        }
		
        public bool _created = false;

        public TextureFormat TextureFormat
        {
            get { return TextureFormat.Rgba8888; }
        }

        public RenderTarget(int width, int height)
        {
            Width = width;
            Height = height;
            NativeRenderTarget = RenderFactory.NativeFactory.CreateRenderTarget2d();
            // Native storage is not created here; Create runs as the action handed to
            // RenderTargetsSystem.
            Services.Locate<RenderTargetsSystem>().AddAction(this, (t) => t.Create());
        }

        public void Create()
        {
            // A target disposed before that action runs never creates its native storage.
            if (_disposed)
            {
                return;
            }


            _created = true;

            // Width and Height are kept as floats but passed back as the int values given to the
            // constructor.
            NativeRenderTarget.Create((int)Width, (int)Height);
            Texture = NativeRenderTarget.GetTexture();
        }

        public void MarkAsDisposed()
        {
            // Unregisters and flags the target without disposing NativeRenderTarget; a later
            // Dispose then returns at its first check.
            _disposed = true;
            RenderFactory._targets.Remove(this);
        }

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }

            // Setting the flag before releasing makes repeated Dispose calls return early.
            _disposed = true;
            NativeRenderTarget.Dispose();
            RenderFactory._targets.Remove(this);
        }

        public int GetId()
        {
            // Returns 0 until Create or Recreate has fetched a texture.
            if (Texture == null)
            {
                return 0;
            }

            return (int)Texture.GetId();
        }

        public bool IsDisposed()
        {
            return _disposed;
        }

        private unsafe void ReadPixelsColor(Color[] storage)
        {
            // With any driver other than RenderDriver the read is skipped and storage stays
            // unchanged.
            var driver = PlatformFacade.Driver as RenderDriver;
            if (driver == null)
            {
                return;
            }

            driver.Facade.SetRenderTarget(NativeRenderTarget.GetRenderTargetInstance());
            fixed (Color* p = storage)
            {
                driver.Facade.GetPixels(new IntPtr(p), false);
            }
            // Restores the default target, the same value RenderDriver.SetRenderTarget sends for
            // null.
            driver.Facade.SetRenderTarget(IntPtr.Zero);

        }

        public unsafe void ReadPixelsBytes(byte[] storage, bool inverse)
        {

            var driver = PlatformFacade.Driver as RenderDriver;
            if (driver == null)
            {
                return;
            }

            driver.Facade.SetRenderTarget(NativeRenderTarget.GetRenderTargetInstance());
            fixed (byte* p = storage)
            {
                driver.Facade.GetPixels(new IntPtr(p), inverse);
            }

            driver.Facade.SetRenderTarget(IntPtr.Zero);
        }

        private void ReadPixelsBytes(byte[] storage)
        {
            ReadPixelsBytes(storage, false);
        }

        public async Task GetPixels(Color[] storage)
        {
            // The awaited task is the one AddAction returns for this read.
            await Services.Locate<RenderTargetsSystem>().AddAction(storage, ReadPixelsColor);
        }

        public async Task GetPixels(byte[] storage)
        {
            await Services.Locate<RenderTargetsSystem>().AddAction(storage, ReadPixelsBytes);
        }

        public bool IsCreated
        {
            get
            {
                return _created;
            }
        }

        public void Recreate()
        {
            if (_disposed)
            {
                return;
            }

            // Cleans up the existing native storage before creating it again at the same size,
            // then takes Texture again from the rebuilt target.
            NativeRenderTarget.Cleanup();
            NativeRenderTarget.Create((int)Width, (int)Height);
            Texture = NativeRenderTarget.GetTexture();
        }

        public Texture GetNativeTexture()
        {
            return Texture;
        }
    }
}
