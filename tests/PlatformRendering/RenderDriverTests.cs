/*
 * Sets up one running game with a 480x800 view and wraps its graphics device in a RenderDriver,
 * which the constructor installs in PlatformFacade together with a type-to-assembly reflector. The
 * tests then work through that driver and the shared texture and render-target pools. Those pools
 * are handed the test class itself as the holder of the device. A fresh instance, and so a fresh
 * game and driver, backs each test, and each one overwrites the static PlatformFacade slots.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Platform;
using RenriNex.Platform.Reflection;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.Effects;
using Xunit;
using Color = RenriNex.Mathematics.Color;
using Matrix = RenriNex.Mathematics.Matrix;
using Vector2 = RenriNex.Mathematics.Vector2;

namespace WelveVo.Tests.PlatformRendering
{
    // RenriNexPlatformRendering's MonoGame renderer on the MonoGame stand-in: a game view of 480x800 gives the device; the
    // driver clears, binds targets and blends on it, and every draw goes through an effect of its
    // EffectsFactory. The .mgfx shaders are not in the repository, so those effects report that.
    [Collection("PlatformFacade")]
    public class RenderDriverTests : IGraphicsDeviceHolder
    {
        /// <summary>
        /// Answers assembly lookups with the type's own Assembly.
        /// </summary>
        class Reflector : IReflector
        {
            public Assembly AssemblyFromType(Type type) => type.Assembly;
        }

        /// <summary>
        /// Exposed through IGraphicsDeviceHolder, so the driver and the pools that are passed this
        /// instance draw on the running game's device.
        /// </summary>
        public GraphicsDevice GraphicsDevice { get; }

        readonly RenderDriver _driver;

        public RenderDriverTests()
        {
            Game.Activity = new AndroidGameActivity();
            var game = new Game();
            // The manager attaches itself to the game when it is constructed, so the reference
            // needs no keeping.
            new GraphicsDeviceManager(game);
            ((AndroidGameWindow) game.Window).GameView.Layout(0, 0, 480, 800);
            game.Run();
            // Read only after Run, once the game has been started with its laid-out view.
            GraphicsDevice = game.GraphicsDevice;

            _driver = new RenderDriver(this);
            PlatformFacade.Reflector = new Reflector();
            PlatformFacade.Driver = _driver;
        }

        [Fact]
        public async Task ClearsARenderTargetAndReadsItBack()
        {
            // A 4x2 target at scale 1 holds 8 pixels, which matches the 8 colors and the 32 bytes
            // read back below.
            var target = RenderTargetsPool.Instance.DequeueRenderTarget(this, 4, 2, new Vector2(1, 1));
            Assert.True(target.IsCreated);
            Assert.False(target.IsDisposed());
            Assert.NotEqual(0, target.GetId());

            _driver.SetRenderTarget(target);
            _driver.SetBlendMode(BlendMode.Additive);
            Assert.Same(BlendState.Additive, GraphicsDevice.BlendState);
            // Clear puts the blend state back to AlphaBlend, undoing the Additive mode set just
            // before.
            _driver.Clear(Color.Red, 1);
            Assert.Same(BlendState.AlphaBlend, GraphicsDevice.BlendState);
            // Unbinding the target brings the viewport back to the 480-wide view.
            _driver.SetRenderTarget(null);
            Assert.Equal(480, GraphicsDevice.Viewport.Width);

            var pixels = new Color[8];
            await target.GetPixels(pixels);
            Assert.All(pixels, p => Assert.Equal(Color.Red.Value, p.Value));

            var bytes = new byte[8 * 4];
            await target.GetPixels(bytes);
            // Bytes from 28 onward are the eighth pixel (7 × 4 = 28), read as R, G, B, A = 255, 0,
            // 0, 255.
            Assert.Equal(new byte[] { 255, 0, 0, 255 }, bytes[28..]);

            // A landscape viewport: the driver's Width and the device viewport both follow the new
            // 800x480 size.
            _driver.SetViewPort(0, 0, 800, 480);
            Assert.Equal(800, _driver.Width);
            Assert.Equal(480, GraphicsDevice.Viewport.Height);
        }

        [Fact]
        public void TexturesKeepTheirPixelsUntilDisposed()
        {
            // Two pixels, red then white, in a 2x1 texture at scale 1.
            var texture = TexturesPool.Instance.DequeueTexture(this, new uint[] { Color.Red.Value, Color.White.Value }, 2, 1, new Vector2(1, 1), false);
            Assert.Equal(RenriNex.Engine.Content.TextureFormat.Rgba8888, texture.TextureFormat);
            Assert.False(texture.IsAtlasEntry());
            Assert.False(texture.IsDisposed());

            texture.Dispose();
            Assert.True(texture.IsDisposed());
        }

        [Fact]
        public void EveryDrawGoesThroughAnEffectWhoseShaderIsMissing()
        {
            var solid = new[] { new SolidVertex(new Vector(0, 0, 0), Color.White), new SolidVertex(new Vector(1, 0, 0), Color.White), new SolidVertex(new Vector(0, 1, 0), Color.White) };
            var textured = new[] { new RenderVertex(0, 0, 0, Color.White.Value, 0, 0), new RenderVertex(1, 0, 0, Color.White.Value, 1, 0), new RenderVertex(0, 1, 0, Color.White.Value, 0, 1) };
            var indices = new short[] { 0, 1, 2 };
            // The counter is zeroed here, so the final check sees only what the loop below adds.
            _driver.RenderConstants.SetProjection(Matrix.Identity);
            _driver.ResetDrawCallsCounter();

            foreach (var draw in new Action[]
            {
                () => _driver.Draw(Color.White, solid, 3),
                () => _driver.Draw(Color.White, solid, 3, indices, 3),
                () => _driver.DrawEdges(Color.White, solid, 2),
                () => _driver.Draw(RenderEffects.Texture, textured, 3),
                () => _driver.Draw(RenderEffects.AlphaMask, textured, 3, indices, 3),
                () => _driver.RenderConstants.GetConstant(RenderEffects.CameraStream, RenderConstantNames.CameraStreamTexture),
                () => _driver.EffectsFactory.CreateEffect<SpritesEffectParameters>(),
            })
            {
                // The constant lookup and the bare effect creation fail with the same message as
                // the draws do.
                var error = Assert.Throws<ArgumentException>(draw);
                Assert.Contains(".mgfx shader is missing", error.Message);
            }
            // None of the failed draws is counted.
            Assert.Equal(0, _driver.GetDrawCallsCounterValue());
        }
    }
}
