/*
 * A text entity that lays out its string with a bitmap font and draws it as textured sprites. Each
 * setter that affects layout calls Apply, which rebuilds the FontString and its local bounds.
 * Updated turns that layout into world-space sprites written to the back buffer of a DoubleBuffer.
 * ImmediateRender, GetBounds and ZOrder read the front buffer. Font page textures are loaded and
 * unloaded together with the entity's assets.
 */
namespace RenriNex.Objects.Models.Entities {
    using System.Collections.Generic;
    using Abstracts;
    using Core;
    using Core.Patterns;
    using Engine.Content;
    using Engine.Graphics;
    using Engine.Graphics.Batch;
    using Engine.Graphics.Batcher;
    using Engine.Graphics.RenderNodes;
    using Engine.StaticSerialization;
    using Mathematics;
    using Models.Components;
    using Models.Resources;
    using Platform;
    using Platform.Rendering;
    using Utilities;


    [GenerateBooster]
    public class TextItem : ImmediateRenderItem, ITextContatiner, ITextComponentContatiner {
        private ResourceBmFont _font;

        public Mathematics.Vector Min;

        public Mathematics.Vector Max;

        internal RenderVertex[] Vertices;

        internal ushort[] Indices;

        private TextComponent _textComponent;

        private string _text = "Text";

        private float _lineHeight = 30f;

        private float _lineWidth = 1024f;

        /// <summary>
        /// Filled by FontString.CreateBatch in Apply, then moved into world space in Updated to
        /// give the render bounds.
        /// </summary>
        private readonly Mathematics.Geometry.Bounds _localBounds = new Mathematics.Geometry.Bounds();

        private readonly PolygonCollider _collider = new PolygonCollider();

        /// <summary>
        /// Updated writes sprites and bounds into the Write side. Rendering, bounds and ZOrder read
        /// the Read side.
        /// </summary>
        private DoubleBuffer<RenderTexturedSpritesNode> _renderNode = new DoubleBuffer<RenderTexturedSpritesNode>();

        private Matrix _renderMatrix = Matrix.Identity;

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Spacing")]
        [BranoniaDescription("Spacing description")]
        [BranoniaCategory("Text")]
        public float Spacing {
            get {
                return this._spacing;
            }
            set {
                this._spacing = value;
                this.Apply();
            }
        }

        [BranoniaDescription("Font description")]
        [BranoniaCategory("Text")]
        [BranoniaDisplayName("Font")]
        [BranoniaUrl]
        [BranoniaBrowsable(true)]
        public ResourceBmFont Font {
            get {
                return this._font;
            }
            set {
                this._font = value;
                this.Apply();
            }
        }

        [BranoniaCategory("Text")]
        [BranoniaDescription("Text description")]
        [BranoniaDisplayName("Text")]
        [BranoniaBrowsable(true)]
        [BranoniaTypeEditor("Html")]
        public string Text {
            // Localized text from the TextComponent takes priority; without a component the stored
            // text is used. The setter still compares against and stores only the stored text.
            get {
                if (this.TextComponent != null)
                    return this.TextComponent.Text == null ? string.Empty : this.TextComponent.Text.GetValue(Settings.Default.LastSelectedLocale);
                return this._text;
            }
            set {
                if (this._text == value)
                    return;
                this._text = value;
                this.Apply();
            }
        }

        /// <summary>
        /// Changes the text and raises a transform change at once, so listeners can react to the
        /// new size without waiting for a later update.
        /// </summary>
        public void SetText(string text) {
            this.Text = text;
            this.ImmediateRiseTransformChanged();
        }

        [BranoniaDisplayName("TextComponent")]
        [BranoniaTypeConverter("Component")]
        [BranoniaDescription("TextComponent description")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Text")]
        public TextComponent TextComponent {
            get {
                return this._textComponent;
            }
            set {
                this._textComponent = value;
                this.Apply();
            }
        }

        [BranoniaDescription("LineWidth description")]
        [BranoniaCategory("Text")]
        [BranoniaDisplayName("LineWidth")]
        [BranoniaBrowsable(true)]
        public float LineWidth {
            get {
                return this._lineWidth;
            }
            set {
                this._lineWidth = value;
                this.Apply();
            }
        }

        [BranoniaCategory("Text")]
        [BranoniaDescription("LineHeight description")]
        [BranoniaDisplayName("LineHeight")]
        [BranoniaBrowsable(true)]
        public float LineHeight {
            get {
                return this._lineHeight;
            }
            set {
                this._lineHeight = value;
                this.Apply();
            }
        }

        public override void LoadAssets(ContentBundle content) {
            if (this.Font != null) {
                // Loads a texture for every page of the font.
                foreach (var res in this.Font.GetPagesResources()) {
                    content.LoadTexture(this.Scene, res, true);
                }
            }

            base.LoadAssets(content);
        }

        public override void UnloadAssets(ContentBundle content) {
            if (this.Font != null) {
                foreach (var res in this.Font.GetPagesResources()) {
                    content.UnloadTexture(res);
                }
            }

            base.UnloadAssets(content);
        }

        public FontString GetFontString() {
            return this._fontString;
        }

        public ResourceBmFont GetFont() {
            return this._font;
        }

        /// <summary>
        /// Rebuilds the layout from the current text, width, height and spacing. With no font or no
        /// text it leaves _fontString null, and Updated then draws a placeholder.
        /// </summary>
        public void Apply() {
            this._fontString = null;

            if (this.GetFont() == null)
                return;

            if (this.Text == null)
                return;

            this.Vertices = null;
            this.Indices = null;
            this._fontString = this.GetFont().BuildHml(this.Text, this.LineWidth, this.LineHeight, this.Spacing);
            _fontString.CreateBatch(this._localBounds, Color.White);
        }

        public override Mathematics.Geometry.Bounds GetSelfBounds() {
            return this.GetBounds();
        }

        protected override Collider GetCollider() {
            return this._collider;
        }

        /// <summary>
        /// Fits the collider to the text box: the four corners of the layout bounds are moved by
        /// the full transform. Nothing changes when there is no layout or its bounds are invalid.
        /// </summary>
        protected override void UpdateCollider() {
            if (this._fontString == null)
                return;
            if (!this._fontString.Bounds.IsValid())
                return;

            var fullTransform = this.GetFullTransform();
            var verts = Mathematics.Geometry.Bounds.CreateVertices(this._fontString.Bounds);
            verts = fullTransform.TransformVectors(verts);
            this._collider.SetVertexes(verts);
        }

        public override void Load() {
            base.Load();
            this.Apply();
        }

        public override IEnumerable<Resource> GetResources() {
            // Refreshes the font reference against the package before it is listed with the base
            // resources.
            Resource.Renew(ref this._font, Package);
            return new List<Resource>(base.GetResources()) {Font};
        }

        /// <summary>
        /// Draws the sprites built by the last Updated, setting highlight and blend mode on each
        /// sprite first. Nothing is drawn when there is no layout or it has no characters.
        /// </summary>
        public override void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer) {
            var fs = GetFontString();
            if (fs == null)
                return;
            if (fs.Chars.Count == 0)
                return;

            var node = this._renderNode.Read();
            bool higlighted = IsHighLighted;
            for (int j = 0; j < node.RenderSprites.Length; j++) {
                node.RenderSprites[j].IsHighlighed = higlighted;
                node.RenderSprites[j].HighlightColor = this.HighLightColor;
                node.RenderSprites[j].BlendMode = this.AdditiveBlend ? BlendMode.Additive : BlendMode.Alpha;
                batchRenderer.RenderSprite(node.RenderSprites[j], node.RenderSprites[j].Texture);
            }
        }

        public override Mathematics.Geometry.Bounds GetBounds() {
            return this._renderNode.Read().Bounds;
        }

        private FontString _fontString;
        private float _spacing;

        [BranoniaBrowsable(false)]
        public override float ZOrder {
            // The lowest Z of the world-space bounds.
            get {
                return this._renderNode.Read().Bounds.Min.Z;
            }
        }

        private float[] _alphaMap;

        /// <summary>
        /// Per-vertex alpha overrides. The index restarts at zero in each texture batch, and
        /// vertices past the end of the map keep their own alpha.
        /// </summary>
        public void SetAlphaMap(float[] map) {
            this._alphaMap = map;
        }

        /// <summary>
        /// Lays the text out lazily if needed. Without a layout it writes a placeholder sprite
        /// around the position and stops. Otherwise it refreshes the world bounds and builds one
        /// sprite for each font texture, moving its vertices into world space and tinting them.
        /// </summary>
        public override void Updated(UpdatedArgs e) {
            var fs = GetFontString();
            if (fs == null) {
                this.Apply();
                fs = GetFontString();
            }

            if (fs == null) {
                var data = this._renderNode.Write();
                data.RenderSprites = new[] {
                    new RenderTexturedSprite(),
                };
                data.RenderSprites[0].Points[0] = new RenderVertex(this.Transform.Position - new Mathematics.Vector(-10, -10), Color.White.Value, 0, 0);
                data.RenderSprites[0].Points[0] = new RenderVertex(this.Transform.Position - new Mathematics.Vector(+10, -10), Color.White.Value, 0, 0);
                data.RenderSprites[0].Points[0] = new RenderVertex(this.Transform.Position - new Mathematics.Vector(+10, +10), Color.White.Value, 0, 0);
                data.RenderSprites[0].Points[0] = new RenderVertex(this.Transform.Position - new Mathematics.Vector(-10, +10), Color.White.Value, 0, 0);

                return;
            }
            if (fs.Chars.Count == 0)
                return;


            this._renderMatrix = this.GetFullTransform();

            var data2 = this._renderNode.Write();
            var bounds = data2.Bounds;
            bounds.Clear();
            bounds.Test(this._localBounds,this._renderMatrix);
            var rc = data2.RenderSprites;
            // The sprite array is reused while the number of texture batches stays the same, and
            // reallocated otherwise.
            if (rc.Length != fs.FullBatch.Count) {
                rc = new RenderTexturedSprite[fs.FullBatch.Count];
                for (int k = 0; k < rc.Length; k++) {
                    rc[k] = new RenderTexturedSprite();
                }
            }

            int i = 0;
            var entityColor = GetFullColor();
            foreach (var batches in fs.FullBatch) {
                var txt = e.Content.LoadTexture(Scene, batches.Key, true);
                // A page texture that fails to load is replaced by the empty platform texture so
                // the batch can still be drawn.
                rc[i].Texture = txt == null ? PlatformFacade.EmptyTexture : txt.RenderTexture;

                rc[i].Points = new RenderVertex[batches.Value.Length];
                rc[i].Count = batches.Value.Length;

                #region build points

                for (int j = 0; j < rc[i].Points.Length; j++) {
                    rc[i].Points[j] = batches.Value[j];
                    rc[i].Points[j].Position = rc[i].Points[j].Position* this._renderMatrix;
                    // Vertex colour is multiplied by the entity's full colour. A map alpha of 0.5
                    // becomes (byte)127.5, which is 127.
                    var v = new Color(rc[i].Points[j].Color)*entityColor;
                    if (this._alphaMap != null && j < this._alphaMap.Length) {
                        v = new Color(v, (byte)(this._alphaMap[j]*255));
                    }
                    rc[i].Points[j].Color = v.Value;
                }

                #endregion

                i++;
            }

            data2.RenderSprites = rc;
        }
    }
}
