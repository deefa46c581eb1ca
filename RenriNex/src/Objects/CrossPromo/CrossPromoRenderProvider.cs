/*
 * Connects the cross-promo view's drawing calls to the engine. Constructing a provider hooks the
 * controller into the graphics manager's cross-promo renderer. CreateTexture turns PNG bytes into
 * a texture that the view keeps as a plain object. DrawSprite casts that object back to
 * ITextureImage and queues the sprite on the same renderer.
 */
using System.IO;
using RenriNex.Engine.Graphics;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using CrossPromoSprite = RenriNex.CrospromoView.Core.CrossPromoSprite;

namespace RenriNex.Objects.CrossPromo
{
    public class CrossPromoRenderProvider : CrospromoView.Core.IRenderProvider
    {
        private readonly GraphicsManager _manager;

        public CrossPromoRenderProvider(GraphicsManager manager, CrospromoView.CrossPromoController crossPromoController)
        {
            _manager = manager;
            // This is shared state on the graphics manager, so the most recently constructed
            // provider sets the controller the renderer uses.
            _manager.CrossPromoRenderer.CrossPromoController = crossPromoController;
        }

        public object CreateTexture(byte[] pngBytes)
        {
            // The stream is disposed once LoadPngTexture returns, so the loader has to finish
            // reading it within that call.
            using (MemoryStream ms = new MemoryStream(pngBytes))
            {
                return PlatformFacade.ResourceBundle.LoadPngTexture(ms);
            }
        }

        public void DrawSprite(object texture, CrossPromoSprite sprite)
        {
            // Every field is copied unchanged. A texture object that is not an ITextureImage
            // becomes a null image and does not throw.
            var s = new CrossPromoRendererSprite()
            {
                color = sprite.Color,
                x = sprite.X,
                y = sprite.Y,
                w = sprite.W,
                h = sprite.H,
                tx = sprite.Tx,
                ty = sprite.Ty,
                tw = sprite.Tw,
                th = sprite.Th,
                image = texture as ITextureImage
            };
            _manager.CrossPromoRenderer.DrawSprite(s);
        }
    }
}
