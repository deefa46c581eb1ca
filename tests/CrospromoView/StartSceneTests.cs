/*
 * Checks that the cross-promo controller, in start-scene mode, draws an area's tile when every
 * answer it asks for comes back already completed. One Providers object serves as each provider
 * the controller requests except the platform one, which is null. It records every exception
 * reported to it and every sprite it is asked to draw, so the test reads its whole outcome from
 * those two lists after driving the controller frame by frame.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using RenriNex.CrospromoView;
using RenriNex.CrospromoView.Core;
using RenriNex.CrospromoView.Core.Models;
using Xunit;

namespace WelveVo.Tests.CrospromoView
{
    public class StartSceneTests
    {
        // Every answer is already at hand, as from a cache, so the area load completes inside
        // the scene's activation.
        class Providers : ICrossPromoProviders, IBackendProvider, IContentProvider, IRenderProvider, IInputProvider, IPreferencesProvider, IErrorsProvider
        {
            public IBackendProvider BackendProvider => this;
            public IRenderProvider RenderProvider => this;
            public IContentProvider ContentProvider => this;
            public IInputProvider InputProvider => this;
            public IPlatformProvider PlatformProvider => null;
            public IErrorsProvider ErrorsProvider => this;
            public List<System.Exception> Errors { get; } = new List<System.Exception>();
            public void Exception(System.Exception e) => Errors.Add(e);
            public IPreferencesProvider PreferencesProvider => this;
            public Queue<CrossPromoTouch> InputQueue { get; } = new Queue<CrossPromoTouch>();
            public List<CrossPromoSprite> Drawn { get; } = new List<CrossPromoSprite>();

            /// <summary>
            /// The area comes back as succeeded with a single block, so any tile drawn must come
            /// from this block.
            /// </summary>
            public Task<BackendResponse<CrossPromoArea>> GetArea(string areaName) =>
                Task.FromResult(new BackendResponse<CrossPromoArea>
                {
                    IsSucced = true,
                    Data = new CrossPromoArea { Blocks = new[] { new CrossPromoBlock { Title = "Other game", ImageUrl = "http://localhost/tile.png" } } }
                });
            public Task ReportVisitBlock(string blockId) => Task.CompletedTask;
            /// <summary>
            /// CreateTexture below hands back this byte array itself as the texture object, so
            /// these bytes are never decoded as an image.
            /// </summary>
            public Task<Stream> LoadFileFromUrl(string url) => Task.FromResult<Stream>(new MemoryStream(new byte[] { 1, 2, 3 }));
            public object CreateTexture(byte[] pngBytes) => pngBytes;
            public void DrawSprite(object texture, CrossPromoSprite sprite) => Drawn.Add(sprite);
            /// <summary>
            /// Every key reads as its default and Set keeps nothing, so no saved preference from
            /// one call reaches the next.
            /// </summary>
            public T Get<T>(string key, T defaultValue) where T : class => defaultValue;
            public void Set<T>(string key, T value) where T : class { }
        }

        [Fact]
        public void AnAreaLoadedAtOnceShowsTheTileAndItsCircle()
        {
            var providers = new Providers();
            var controller = new CrossPromoController();
            // Init comes before Mode is set, and both come before the first Update.
            controller.Init(providers);
            controller.Mode = CrossPromoMode.StartScene;
            // Thirty updates of 0.016 seconds each give the controller about 0.48 seconds of
            // frames at 1024 by 768.
            for (var frame = 0; frame < 30; frame++)
            {
                controller.Update(1024, 768, 0.016f);
            }

            Assert.Empty(providers.Errors);
            // The tile's circle is a sprite of colour 0xC0000000 wider than 200; any error
            // reported above fails the test first.
            Assert.Contains(providers.Drawn, s => s.Color == 0xC0000000 && s.W > 200);
        }
    }
}
