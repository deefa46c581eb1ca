/*
 * A promo tile entity tied to one CrossPromoBlock, created only through the two factories, which
 * differ only in adding a PingAnimation component. LoadImage fetches the block's image through the
 * shared content cache into the Background component, and touch handling fires Click when a touch
 * is released inside the tile.
 */
using System;
using System.Threading.Tasks;
using RenriNex.CrospromoView.Components;
using RenriNex.CrospromoView.Core;
using RenriNex.CrospromoView.Core.Models;
using RenriNex.CrospromoView.Engine;

namespace RenriNex.CrospromoView.Entities
{
    public class Tile : Entity
    {
        public CrossPromoBlock Block;
        public string[] Words;
        public bool DisplayText;
        public Action<Tile, CrossPromoUpdateArgs> Click;
        
        Tile()
        {
        }

        public static Tile CreateTileWithPing(float x, float y, CrossPromoBlock block, CrossPromoArea area)
        {
            var tile = new Tile();
            tile.Construct(new Component[]
            {
                new Transform(x, y, area.Width, area.Height),
                new PingAnimation(),
                new Background(),
                new OutsideText(block.Title, 0xFFFFFFFF)
            });
            tile.Block = block;
            // Words is the title split on single spaces, or null when the block or its title is
            // null.
            tile.Words = block?.Title?.Split(' ');
            return tile;
        }

        public static Tile CreateTile(float x, float y, CrossPromoBlock block, CrossPromoArea area)
        {
            var tile = new Tile();
            tile.Construct(new Component[]
            {
                new Transform(x, y, area.Width, area.Height),
                new Background(),
                new OutsideText(block.Title, 0xFFFFFFFF)
            });
            tile.Block = block;
            tile.Words = block?.Title?.Split(' ');

            return tile;
        }

        public async Task LoadImage(CrossPromoUpdateArgs e)
        {
            var bg = Component<Background>();
            // Id is set to the URL before the await, so the background is tagged even while the
            // bytes are still loading.
            bg.Id = Block.ImageUrl;

            bg.ImageBytes = await e.Content.LoadBytesFromUrl(Block.ImageUrl);
        }

        public bool HandleTouch(CrossPromoTouch t)
        {
            // A tile with no block ignores touches, and Update skips it entirely.
            if (Block == null)
                return false;
            return Component<Transform>().HandleTouch(t);
        }

        public void UpdateTouch(CrossPromoUpdateArgs e, CrossPromoTouch t)
        {
            if (!HandleTouch(t))
               return;

            if (t.State == CrossPromoTouchState.Up)
                Click?.Invoke(this, e);
        }

        public void Update(CrossPromoUpdateArgs e)
        {
            if (Block == null) 
                return;

            UpdateComponents(e);
        }
    }
}
