/*
 * Shows one promo tile in the bottom-right corner behind a filled circle when activated. Activated
 * resets the visual state and starts an async load: fetch the start area named in the
 * configuration, pick a block using a counter kept in preferences, build and load the tile, then
 * reveal it. Clicking the tile goes through the owner's parental check when enabled and, on
 * success, opens the block's URL, reports the visit and closes the view. Deactivated sets a flag
 * that the pending load checks after its await.
 */
using RenriNex.CrospromoView.Core;
using RenriNex.CrospromoView.Engine;
using RenriNex.CrospromoView.Entities;
using System;

namespace RenriNex.CrospromoView.Scenes
{
    public class StartScene : ICrossPromoState
    {
        Tile _tile;
        int _areaIndex = -1;
        float _r;
        float _targetR;
        float _width;
        bool _deactivated;

        public void Activated(CrossPromoUpdateArgs e)
        {
            _deactivated = false;
            _tile = null;

            _r = 0;
            _targetR = 0;
            _width = 0;

            StartLoadingTask(e);
        }

        async void StartLoadingTask(CrossPromoUpdateArgs e)
        {
            try
            {
                var response = await e.Backend.Provider.GetArea(e.Owner.Configuration.StartSceneAreaName);
                if (!response.IsSucced)
                    return;
                
                var area = response.Data;
                if (area == null || area.Blocks == null)
                    return;

                if (area.Blocks.Length == 0)
                    return;

                // The index is kept between activations and re-picked only after Reset or when the
                // area has too few blocks; for example, a stored counter of 5 with 3 blocks picks
                // index 2 and stores 6, so the next pick moves on.
                if (_areaIndex < 0 || _areaIndex >= area.Blocks.Length)
                {
                    var userData = e.Preferences.Provider.Get(StartSceneUserData.PreferencesKey, new StartSceneUserData { CrossPromoIndex = 0 });
                    _areaIndex = userData.CrossPromoIndex % area.Blocks.Length;
                    userData.CrossPromoIndex += 1;
                    e.Preferences.Provider.Set(StartSceneUserData.PreferencesKey, userData);
                }
                var block = area.Blocks[_areaIndex];

                if (area.Width < 1)
                    area.Width = 256;

                if (area.Height < 1)
                    area.Height = 256;

                area.Width *= e.Owner.Configuration.ContentScale;
                area.Height *= e.Owner.Configuration.ContentScale;

                // Example: a 768 by 1000 screen and a 256 area scaled by 0.5 give a 128 tile at x
                // 620 that starts at y 1000, with target y 812 set after the image loads.
                var tile = Tile.CreateTileWithPing(e.Width - area.Width - 20, e.Height, block, area);
                tile.Click = TileClick;

                _width = area.Width;
                await tile.LoadImage(e);

                // If the scene was deactivated while the image loaded, the tile is dropped so it
                // never shows.
                if (_deactivated)
                    return;

                var bottomMargin = 60;
                tile.Component<Components.Transform>().SetTargetY(e.Height - area.Height - bottomMargin);
                _targetR = 1;
                _tile = tile;
            }
            catch (Exception exc)
            {
                e.Errors.Provider?.Exception(exc);
            }
        }

        public void TileClick(Tile sender, CrossPromoUpdateArgs e)
        {
            if (!e.Owner.Configuration.UseParental)
            {
                ParentalOk(sender, e);
                return;
            }
            e.Owner.ConfigureParental(sender, ParentalFail, ParentalOk);
            e.Owner.Mode = CrossPromoMode.Parental;
        }

        public void ParentalFail(object userData, CrossPromoUpdateArgs e)
        {
            e.Owner.Mode = CrossPromoMode.StartScene;
        }

        public void ParentalOk(object userData, CrossPromoUpdateArgs e)
        {
            var tile = userData as Tile;
            if (tile != null)
            {
                e.Platform.Provider.OpenUrl(tile.Block.OriginalUrl);
                e.Backend.ReportVisitBlock(tile.Block.CrossPromoBlockId, e.Errors);
            }

            e.Owner.ResetStartScene();
            e.Owner.Mode = CrossPromoMode.None;
        }

        public void Deactivated(CrossPromoUpdateArgs e)
        {
            _deactivated = true;
            _tile = null;
            _targetR = 0;
        }

        public void Update(CrossPromoUpdateArgs e)
        {
            if (_width < 0.01f)
                return;

            var x = e.Width - 40;
            var y = e.Height - 40;

            _r = CrossPromoUtils.Lerp(_r, _targetR, e.DTime * 16);

            // The radius follows _r as it is eased toward its target by Lerp; with a 128 tile and
            // _r at 1 the radius is 204.8, centered 40 units in from the bottom-right corner, and
            // nothing is drawn while _r is at or below 0.1.
            var r = _width * _r * 1.6f;

            if (_r > 0.1f)
            e.Render.Provider.DrawSprite(e.Render.WhiteCircle, new CrossPromoSprite
            {
                X = x - r,
                Y = y - r,
                W = r * 2,
                H = r * 2,
                Color = 0xC0000000
            });

            _tile?.Update(e);
        }

        public void UpdateTouch(CrossPromoUpdateArgs e, CrossPromoTouch touch)
        {
            _tile?.UpdateTouch(e, touch);
        }

        public bool HandleTouch(CrossPromoTouch touch)
        {
            if (_tile == null)
                return false;
            return _tile.HandleTouch(touch);
        }

        public void Reset()
        {
            _areaIndex = -1;
        }
    }
}
