using System.IO;
using RenriNex.Engine.Content;
using RenriNex.NativePhysics;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform;
using RenriNex.Platform.Rendering.OpenGL.NativePhysics;
using RenriNex.Platform.Resources;
using WelveVo.Tests.App;
using Xunit;

namespace WelveVo.Tests.Renderer
{
    /// <summary>
    /// The rules of the renderer RenriNexOpenGL over the llge stand-in that the app's start and its scenes
    /// do not reach on their own: a texture loaded through the app's resource bundle, and a
    /// physics world stepped. A scene's sprites reaching the batcher is in EngineJobsTests.
    /// </summary>
    [Collection("PlatformFacade")]
    public class RendererTests
    {
        [Fact]
        public void BundleLoadsATextureThroughTheContentSystem()
        {
            // The native stand-in takes a loaded image's size from the request and decodes nothing.
            using (new RunningApp(content => File.WriteAllBytes(Path.Combine(content, "box.png"), new byte[] { 0x89, 0x50, 0x4E, 0x47 }), new ResourceFolder()))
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
