using System;
using System.IO;
using System.Text;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Mathematics;
using RenriNex.NativePhysics;
using RenriNex.Objects;
using RenriNex.Platform;
using RenriNex.Platform.Rendering.OpenGL;
using RenriNex.Platform.Rendering.OpenGL.Content;
using RenriNex.Platform.Rendering.OpenGL.Drawing;
using RenriNex.Platform.Rendering.OpenGL.NativePhysics;
using RenriNex.Platform.Rendering.OpenGL.RenderingSystem;
using RenriNex.Platform.Resources;
using RenriNex.Utilities;
using Xunit;
using Texture = RenriNex.Engine.Graphics.Texture;
using SolidVertex = RenriNex.Engine.Graphics.GraphicsCanvas.SolidVertex;
using RenderDriver = RenriNex.Platform.Rendering.OpenGL.RenderDriver;
using RenderVertex = RenriNex.Platform.Rendering.RenderVertex;

namespace WelveVo.Tests.Renderer
{
    /// <summary>
    /// The renderer 015 over the llge stand-in, wired into PlatformFacade the way the platform start
    /// does it. PlatformFacade is static, so the tests run one after another.
    /// </summary>
    [Collection("PlatformFacade")]
    public class RendererTests : IDisposable
    {
        private readonly string _contentFolder;
        private readonly string _previousContentFolder = Settings.Default.ContentFolder;

        private class MainCamera : IGraphicsManagerSceneCamera
        {
            public CameraBase Camera = new CameraPerspective();

            public CameraBase GetCamera(RenderQueues queues)
            {
                return queues == RenderQueues.MainRenderQueue ? Camera : null;
            }
        }

        public RendererTests()
        {
            _contentFolder = Path.Combine(Path.GetTempPath(), "renderer-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(_contentFolder, "data"));
            File.WriteAllText(Path.Combine(_contentFolder, "data", "hello.txt"), "hello content");
            // The native stand-in takes a loaded image's size from the request and decodes nothing.
            File.WriteAllBytes(Path.Combine(_contentFolder, "box.png"), new byte[] { 0x89, 0x50, 0x4E, 0x47 });
            Settings.Default.ContentFolder = _contentFolder;

            PlatformFacade.RenderFactory = new RenderFactory();
            PlatformFacade.Driver = PlatformFacade.RenderFactory.CreateDriver();
            PlatformFacade.RenderSystem = new RenderSystem();
            PlatformFacade.RenderFactory.CreateRenderTargetsSystem();
            PlatformFacade.ResourceBundle = new ResourceBundle();
            PlatformFacade.Driver.Load();
        }

        public void Dispose()
        {
            PlatformFacade.ResourceBundle = null;
            PlatformFacade.RenderSystem = null;
            PlatformFacade.Driver = null;
            PlatformFacade.RenderFactory = null;
            Settings.Default.ContentFolder = _previousContentFolder;
            Directory.Delete(_contentFolder, true);
        }

        [Fact]
        public void BundleReadsContentFilesFromTheSettingsFolder()
        {
            using (var stream = PlatformFacade.ResourceBundle.OpenRead("data/hello.txt"))
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                Assert.Equal("hello content", reader.ReadToEnd());
            }

            Assert.Null(PlatformFacade.ResourceBundle.OpenRead("data/missing.txt"));
        }

        [Fact]
        public void BundleLoadsATextureThroughTheContentSystem()
        {
            var bundle = PlatformFacade.ResourceBundle;
            var texture = bundle.LoadTexture(new LoadTextureArgs("box.png", 64, 32, TextureFormat.Rgba8888));
            var loading = bundle.WaitForLoadingFinish();

            Assert.True(loading.IsExecuting);
            for (var frame = 0; frame < 4 && loading.IsExecuting; frame++)
            {
                PlatformFacade.UpdateSystems();
            }

            Assert.False(loading.IsExecuting);
            Assert.NotEqual(0, texture.GetId());
            Assert.Equal(64, texture.Width);
            Assert.Equal(32, texture.Height);
            Assert.False(texture.IsDisposed());
        }

        [Fact]
        public void GraphicsManagerDrawsFramesThroughTheRenderDriverAndBatcher()
        {
            var bundle = PlatformFacade.ResourceBundle;
            var texture = bundle.LoadTexture(new LoadTextureArgs("box.png", 64, 64, TextureFormat.Rgba8888));
            PlatformFacade.UpdateSystems();

            Assert.IsType<Batcher>(PlatformFacade.RenderSystem.GetNativeGeometryRenderer());
            var graphics = new GraphicsManager(true);
            var quads = graphics.CreateRenderConmponent<RenderQuads>();
            var white = Color.White.Value;
            quads.SetupRender(new[]
            {
                new RenderVertex(400, -300, 0, white, 0, 0),
                new RenderVertex(600, -300, 0, white, 1, 0),
                new RenderVertex(600, -500, 0, white, 1, 1),
                new RenderVertex(400, -500, 0, white, 0, 1)
            }, 4, new Texture(texture));
            graphics.InvalidateComponent(quads);

            var args = new GraphicsManagerRenderArgs
            {
                RenderScene = DummyGraphicsManagerScene.Instance,
                RenderSceneCamera = new MainCamera(),
                ViewportWidth = 1024,
                ViewportHeight = 768
            };

            for (var frame = 0; frame < 3; frame++)
            {
                PlatformFacade.UpdateSystems();
                graphics.Render(args);
                Assert.Equal(1, GraphicsManager.RenderItems);
            }

            // Before the content is loaded the start draws the logo, whose mesh it sets first.
            GraphicsManager.LogoVertices = new[]
            {
                new SolidVertex(new Vector(-50, -50, 0.5f), Color.White),
                new SolidVertex(new Vector(50, -50, 0.5f), Color.White),
                new SolidVertex(new Vector(50, 50, 0.5f), Color.White),
                new SolidVertex(new Vector(-50, 50, 0.5f), Color.White)
            };
            GraphicsManager.LogoIndices = new short[] { 0, 1, 2, 0, 2, 3 };
            var driver = (RenderDriver)PlatformFacade.Driver;
            driver.ResetDrawCallsCounter();
            GraphicsManager.DrawLogo();
            Assert.True(driver.GetDrawCallsCounterValue() >= 2);
        }

        [Fact]
        public void PhysicalWorldStepMovesADynamicBody()
        {
            var factory = new PhysicalFactory(1f, 1f);
            var world = factory.CreateWorld();
            var ground = world.CreatePhysicalBody(BodyType.Static, 0, 0, 0, true, "ground");
            var body = world.CreatePhysicalBody(BodyType.Dynamic, 10, 20, 0, false, "body");
            body.CreateBoxFixture(0, 0, 1, 1, 0, new PhysicsFixtureConfig { Density = 1, Friction = 0.5f, CollisionGroup = PhysicalGroup.G01, CollidesWith = PhysicalGroup.All }, null);
            body.VelocityX = 2;
            body.VelocityY = -4;

            for (var i = 0; i < 10; i++)
            {
                world.Step(0.1f, 8, 3);
            }

            Assert.Equal(12f, body.X, 3);
            Assert.Equal(16f, body.Y, 3);
            Assert.Equal(0f, ground.X);
            Assert.Same(body, world.FindBody(body.NativeInstance));
            world.Dispose();
            factory.Dispose();
        }
    }
}
