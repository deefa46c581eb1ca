/*
 * Shows a scrollable grid of promo tiles fetched from the backend. Activated builds a row of
 * pulsing loading dots and a dimming strip, then starts an async load. That load fetches the area,
 * lays out the tiles in columns pushed below the screen, loads their images and arms a timer that
 * reveals them; if any step fails, it stores error words instead. Update draws the error text, or
 * the tiles once they are loaded and the loading timer has run out, or otherwise the loading dots.
 * UpdateTouch turns drags into vertical scrolling of the shared Parent transform, with resistance
 * past the limits and a fling on release, and passes short taps on to the tiles.
 */
using System;
using RenriNex.CrospromoView.Components;
using RenriNex.CrospromoView.Core;
using RenriNex.CrospromoView.Entities;

namespace RenriNex.CrospromoView.Scenes {
    public class CrossPromoScene : ICrossPromoState {
        public Tile[] Tiles;
        
        public Entity[] Loading;
        private float _loadingTimer;
        
        public Entity Background;
        public Transform Parent;
        public Timer TileTimer = new Timer();
        private float _min;
        private float _max;
        
        public string[] ErrorMessageWords;
        private float _downPosition;
        private float _downTouch;
        private float _dMove;
        private float _inertia;
        private bool _handledInput;
        private bool _wasDown;

        public void Activated(CrossPromoUpdateArgs e) {
            this._wasDown = false;
            this.Parent = new Transform(0, 0, 0, 0);
            this.Tiles = null;

            // Five dots over a 300-wide row: w = 300 / 5 = 60 apart. On a width of 1000, x starts
            // at (1000 - 300 + 8) / 2 = 354, and each dot is 16 square with its left edge at x -
            // 8.
            this.Loading = new Entity[5];

            const float d = 300;
            var w = d / this.Loading.Length;
            const int k = 8;
            var x = (e.Width - d + k) * 0.5f;
            var y = e.Height / 2;
            for (var i = 0; i < this.Loading.Length; i++) {
                this.Loading[i] = new Entity();
                this.Loading[i].Construct(new Component[] {
                    new Transform(x - k, y - k, k * 2, k * 2)
                    , new Background(e.Render.WhiteCircleSmall)
                    , new PingAnimation(
                            new[] {
                                new TimeLineAction(0f, (sender, action) => sender.Entity.Component<Transform>().TargetScale = 2)
                                , new TimeLineAction(0.5f, (sender, action) => sender.Entity.Component<Transform>().TargetScale = 1)
                            }
                            , 1.5f
                            , ((this.Loading.Length - 1) - i) * 0.3f)
                });
                x += w;
            }

            // Tiles are not drawn until this reaches zero, so the dots stay on screen for about a
            // second even when loading finishes sooner.
            this._loadingTimer = 1;

            {
                var background = new Background(e.Render.WhiteTexture);
                background.Color = 0xFF000000;
                background.Alpha = 0f;
                // A black strip 128 high, starting 64 above the dots, that fades towards 75%
                // opacity and is faded out again once the tiles show.
                background.TargetAlpha = 0.75f;

                this.Background = new Entity();
                this.Background.Construct(new Component[] {
                    new Transform(0, y - k * 8, e.Width, k * 16)
                    , background
                });
            }

            // With both limits at zero the grid can't scroll. Only content taller than the
            // container lowers _min below zero.
            this._min = 0;
            this._max = 0;
            // This async void call is not awaited, so Activated returns at once. Results arrive on
            // a later frame through Tiles or ErrorMessageWords.
            this.StartLoadingTask(e);
        }

        private async void StartLoadingTask(CrossPromoUpdateArgs e) {
            this.ErrorMessageWords = null;
            try {
                var updateResult = await e.Backend.Provider.GetArea(e.Owner.Configuration.CrossPromoSceneAreaName);
                // A failed result goes to the catch below, which logs it and shows the error
                // message. No blocks or zero blocks return without setting ErrorMessageWords, so
                // the loading dots are shown and no error message appears.
                if (!updateResult.IsSucced) {
                    throw new Exception();
                }

                var area = updateResult.Data;
                if (area?.Blocks == null) {
                    return;
                }
                if (area.Blocks.Length == 0) {
                    return;
                }
                // Repeats the block list four times: blocks A,B,C become A,B,C,A,B,C,… with 12
                // entries.
                if (e.Owner.Configuration.CrossPromoSceneCloneResponse) {
                    var newBlocks = new Core.Models.CrossPromoBlock[area.Blocks.Length * 4];
                    for (var i = 0; i < newBlocks.Length; i++) {
                        newBlocks[i] = area.Blocks[i % area.Blocks.Length];
                    }
                    area.Blocks = newBlocks;
                }

                // A width or height below 1 falls back to 256 before both are multiplied by
                // ContentScale.
                if (area.Width < 1) {
                    area.Width = 256;
                }

                if (area.Height < 1) {
                    area.Height = 256;
                }

                area.Width *= e.Owner.Configuration.ContentScale;
                area.Height *= e.Owner.Configuration.ContentScale;

                var tiles = new Tile[area.Blocks.Length];
                var w = e.Owner.Configuration.CrossPromoSceneWidth;
                var containerW = (e.Width - e.Owner.Configuration.CrossPromoSceneXOffset);
                // A width below 0.01 means "use everything right of XOffset". Any width is then
                // capped at the screen width.
                if (w < 0.01f) {
                    w = e.Width - e.Owner.Configuration.CrossPromoSceneXOffset;  
                }

                if (w > e.Width) {
                    w = e.Width;
                }

                const float h = 50;
                // Row pitch: tile height 256 gives 256 * 1.2 + 50 = 357.2.
                var q = area.Height * 1.2f + h;
                // Columns fit at 1.5 times the tile width: w 800 and tile 256 give a = 2 and a
                // cell width s = 400. If w is less than 1.5 tile widths, one column is used.
                var a = (int) Math.Truncate(w / (area.Width * 1.5f));
                if (a < 1) {
                    a = 1;
                }
                var s = w / a;

                // Sets both Bounds and TargetBounds, so the grid lands in place without animating.
                // Align values not listed here leave X at 0.
                switch (e.Owner.Configuration.CrossPromoSceneAlign) {
                    case Configuration.CrossPromoSceneAlign.None:
                    case Configuration.CrossPromoSceneAlign.Center:
                        this.Parent.Bounds.X = this.Parent.TargetBounds.X = e.Owner.Configuration.CrossPromoSceneXOffset + (containerW - w) * 0.5f;
                        break;
                    case Configuration.CrossPromoSceneAlign.Left:
                        this.Parent.Bounds.X = this.Parent.TargetBounds.X = e.Owner.Configuration.CrossPromoSceneXOffset;
                        break;
                    case Configuration.CrossPromoSceneAlign.Right:
                        this.Parent.Bounds.X = this.Parent.TargetBounds.X = e.Owner.Configuration.CrossPromoSceneXOffset + containerW - w;
                        break;
                }
                
                this.Parent.Bounds.Width = this.Parent.TargetBounds.Width = w;
                
                // Counts rows to get the total height hh, starting from one row. For example, 5
                // tiles in 2 columns make 3 rows, so hh = 3q.
                var i1 = 0;
                var hh = q;
                for (var i = 0; i < tiles.Length; i++) {
                    if (i1 >= a) {
                        i1 = 0;
                        hh += q;
                    }

                    i1++;
                }

                // The first column is inset by a quarter of the cell width (400 gives 100), except
                // with Left alignment.
                var xz = s * 0.25f;
                if (e.Owner.Configuration.CrossPromoSceneAlign == Configuration.CrossPromoSceneAlign.Left) {
                    xz = 0;
                }

                var v = xz;
                var yOffset = e.Owner.Configuration.CrossPromoSceneYOffset;
                var containerHeight = e.Height - yOffset;

                // A grid that fits is centred vertically below YOffset. A taller grid starts at
                // YOffset, and _min becomes the lowest scroll position: Height 600, YOffset 0 and
                // hh 1000 give _min = -400, which brings the last row to the bottom edge.
                float u;
                if (hh < containerHeight) {
                    u = yOffset + (containerHeight - hh) * 0.5f;
                }
                else {
                    u = yOffset;
                    this._min = e.Height - u - hh;
                }

                i1 = 0;
                for (var i = 0; i < tiles.Length; i++) {
                    var blok = Tile.CreateTile(v, u, area.Blocks[i], area);
                    blok.Click = this.TileClick;
                    tiles[i] = blok;

                    {
                        var transform = blok.Component<Transform>();
                        transform.Parent = this.Parent;
                        transform.Enabled = false;
                        transform.Bounds.Y += e.Height + 100;
                    }
                    
                    i1++;
                    v += s;
                    if (i1 >= a) {
                        i1 = 0;
                        v = xz;
                        u += q;
                    }
                }

                // Images load one after another. A failed image is logged and skipped, and the
                // rest still load.
                foreach (var tile in tiles) {
                    try {
                        await tile.LoadImage(e);
                    }
                    catch (Exception ex) {
                        e.Errors.Provider?.Exception(ex);
                        continue;
                    }
                }

                // Next(0, 3) returns 0, 1 or 2, so only 2 forces the error path: about one load in
                // three.
                if (e.Owner.Configuration.EmulateDownloadErrors && CrossPromoController.Random.Next(0, 3) >= 2) {
                    throw new Exception();
                }

                this.Tiles = tiles;
                // At most 10 timed reveals, 0.05 apart. ShowTimerFinish then enables every tile,
                // which covers any tiles past the tenth.
                this.TileTimer.Count = tiles.Length > 10 ? 10 : tiles.Length;
                this.TileTimer.Period = 0.05f;
                this.TileTimer.Setup(this.ShowAction, this.ShowTimerFinish);
            }
            catch (Exception ex) {
                e.Errors.Provider?.Exception(ex);
                // Words are split on single spaces. Update then draws only this message.
                this.ErrorMessageWords = e.Owner.Configuration.LoadingError.Split(' ');
            }
        }

        private void ShowTimerFinish(CrossPromoUpdateArgs crossPromoUpdateArgs) {
            if (this.Tiles == null) {
                return;
            }

            foreach (var tile in this.Tiles) {
                tile.Component<Transform>().Enabled = true;
            }
        }

        /// <summary>
        /// Without parental checks the tile opens at once. Otherwise the tile becomes the parental
        /// scene's user data, and the mode switch takes effect on the controller's next Update.
        /// </summary>
        public  void TileClick(Tile sender, CrossPromoUpdateArgs e) {
            if (!e.Owner.Configuration.UseParental) {
                this.ParentalOk(sender, e);
                return;
            }

            e.Owner.ConfigureParental(sender, this.ParentalFail, this.ParentalOk);
            e.Owner.Mode = CrossPromoMode.Parental;
        }

        /// <summary>
        /// Switching back re-runs Activated, which clears Tiles and fetches the area again.
        /// </summary>
        public void ParentalFail(object userData, CrossPromoUpdateArgs e) {
            e.Owner.Mode = CrossPromoMode.CrossPromoScene;
        }

        /// <summary>
        /// User data that is not a Tile only switches the mode back.
        /// </summary>
        public void ParentalOk(object userData, CrossPromoUpdateArgs e) {
            var tile = userData as Tile;
            if (tile != null) {
                e.Platform.Provider.OpenUrl(tile.Block.OriginalUrl);
                e.Backend.ReportVisitBlock(tile.Block.CrossPromoBlockId, e.Errors);
            }
            
            e.Owner.Mode = CrossPromoMode.CrossPromoScene;
        }

        private void ShowAction(CrossPromoUpdateArgs e, int i) {
            if (this.Tiles == null) {
                return;
            }

            this.Tiles[i].Component<Transform>().Enabled = true;
        }

        /// <summary>
        /// Tile backgrounds vanish at once, while the strip fades. Tiles stay set so that updates
        /// as the previous scene keep running.
        /// </summary>
        public void Deactivated(CrossPromoUpdateArgs e) {
            this.Loading = null;
            this.ErrorMessageWords = null;
            
            this.Background.Component<Background>().TargetAlpha = 0;
            if (this.Tiles == null) {
                return;
            }

            foreach (var tile in this.Tiles) {
                tile.Component<Background>().TargetAlpha = 0;
                tile.Component<Background>().Alpha = 0;
                tile.Component<OutsideText>().Enabled = false;
            }
        }

        /// <summary>
        /// A touch inside the grid's horizontal span is always claimed. Outside it, or before tiles
        /// exist, a touch is claimed only while a drag is in progress: Down and Move set
        /// _handledInput, and Up clears it.
        /// </summary>
        public bool HandleTouch(CrossPromoTouch touch) {
            if (this.Tiles == null) {
                return this._handledInput;
            }

            var bounds = this.Parent.Bounds;
            if (touch.X < bounds.X) {
                return this._handledInput;
            }

            if (touch.X > bounds.X + bounds.Width) {
                return this._handledInput;
            }
            
            return true;
        }

        public void Update(CrossPromoUpdateArgs e) {
            this.Background.UpdateComponents(e);

            // The error path returns early, so Parent, the tiles and the loading timer all stop
            // advancing.
            if (this.ErrorMessageWords != null) {
                e.Font.DrawString(
                    e.Render, 
                    new Engine.Fonts.TextFormat {
                        X=0
                        , Y=0
                        , W=e.Width
                        , H= e.Height
                        , Align = Engine.Fonts.TextAlign.XCenter | Engine.Fonts.TextAlign.YCenter
                        , Color = 0xFFFFFFFF
                        , Scale = 1
                        , Words = this.ErrorMessageWords
                    }
                );
                return;
            }

            this.Parent.Update(e);

            if (this.Tiles != null && this._loadingTimer <= 0) {
                this.Background.Component<Background>().TargetAlpha = 0;
                this.TileTimer.Update(e);
                foreach (var tile in this.Tiles) {
                    tile.UpdateComponents(e);
                }
            }
            else if (this.Loading != null) {
                foreach (var l in this.Loading) {
                    l.UpdateComponents(e);
                }
            }

            // Stops counting once the timer is at -1 or below, so it never runs further.
            if (this._loadingTimer > -1) {
                this._loadingTimer -= e.DTime;
            }

            // _inertia trails the scroll target at a rate of DTime * 0.5. On Up, the gap between
            // the two sets the fling.
            this._inertia = CrossPromoUtils.Lerp(this._inertia, this.Parent.TargetBounds.Y, e.DTime * 0.5f);
        }

        public void UpdateTouch(CrossPromoUpdateArgs e, CrossPromoTouch touch) {
            if (this.Tiles == null) {
                return;
            }

            switch (touch.State) {
                // Records where the grid and the finger were. Move offsets are measured from these
                // two values.
                case CrossPromoTouchState.Down: {
                    this._inertia = this._downPosition = this.Parent.Bounds.Y;
                    this._downTouch = touch.Y;
                    this._handledInput = true;
                    this._wasDown = true;
                    break;
                }
                case CrossPromoTouchState.Move: {
                    if (!this._wasDown) {
                        return;
                    }

                    this._dMove = touch.Y - this._downTouch;
                    var xx = this._downPosition + this._dMove;
                    // Past a limit only 40% of the overshoot is kept: with _min -400 and xx -500,
                    // dd is 60, giving -440.
                    if (xx < this._min) {
                        var dd = (this._min - xx) * 0.6f;
                        xx += dd;
                    }
                    if (xx > this._max) {
                        var dd = (this._max - xx) * 0.6f;
                        xx += dd;
                    }

                    // Setting both bounds makes the grid follow the finger with no smoothing.
                    this.Parent.Bounds.Y = this.Parent.TargetBounds.Y = xx;
                    this._handledInput = true;
                    break;
                }
                case CrossPromoTouchState.Up: {
                    if (!this._wasDown) {
                        return;
                    }

                    this._wasDown = false;
                    this._downPosition = this.Parent.Bounds.Y;
                    this._downTouch = touch.Y;
                    // The target moves a further 2d, then is clamped. For example, target -200 and
                    // _inertia -150 give d -50 and a new target of -300, which is inside the
                    // limits.
                    var d = this.Parent.TargetBounds.Y - this._inertia;
                    this._inertia = this.Parent.Bounds.Y;
                    this.Parent.TargetBounds.Y += d * 2;

                    
                    if (this.Parent.TargetBounds.Y < this._min) {
                        this.Parent.TargetBounds.Y = this._min;
                    }
                    if (this.Parent.TargetBounds.Y > this._max) {
                        this.Parent.TargetBounds.Y = this._max;
                    }
                    
                    // A release within 5 px of the press counts as a tap. Each tile receives the
                    // Up touch and checks for a hit itself.
                    if (Math.Abs(this._dMove) < 5) {
                        foreach (var tile in this.Tiles) {
                            tile.UpdateTouch(e, touch);
                        }
                    }
                    this._dMove = 0;
                    this._handledInput = false;
                    break;
                }
                // Any other state cancels the drag.
                default:
                    this._wasDown = false;
                    this._handledInput = false;
                    break;
            }
        }
    }
}
