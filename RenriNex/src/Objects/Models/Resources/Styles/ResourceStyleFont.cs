/*
 * Loads a bitmap font from a packed resource, then measures and draws text with it. LoadFromStream
 * reads the pack, parses its first entry as the font description and turns each page into a
 * texture. It also builds two lookups: glyphs by character code, and kerning amounts keyed by a
 * packed pair of codes. The width and render methods walk text through these lookups, moving a pen
 * by each glyph's xadvance plus kerning, and pass every glyph to an IGlyphRenderer through the
 * shared RenderGlyphArgs.Default instance. Shadows and strokes are drawn as extra offset passes
 * before the main text, and CanvasGlyphRenderer turns each glyph into a textured quad on a Canvas.
 * GetLineHeght and the GetTextWidth overloads assume a loaded font, while RenderText and the
 * aligned Render return early without one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RenriNex.Core;
using RenriNex.CrospromoView.Engine.Fonts;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Resources.Mesh;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Resources.Styles
{
    [GenerateBooster]
    public class ResourceStyleFont : ResourceStyle
    {
        /// <summary>
        /// Multiplies every glyph metric. The size drawn is Scale times the caller's textScale, so
        /// 0.5 with textScale 2 draws at the font's own size.
        /// </summary>
        [BranoniaDefaultValue("0.5f")]
        public float Scale { get; set; } = 0.5f;

        /// <summary>
        /// This is the offset per bold copy, multiplied by the glyph scale. It only affects
        /// characters flagged Bold.
        /// </summary>
        [BranoniaDefaultValue("1.5f")]
        public float BoldOffset { get; set; } = 1.5f;

        /// <summary>
        /// Given in degrees. It only takes effect through ApplyItalicTg; Load and LoadFromStream
        /// skip that call once a font is held, so a change made after loading needs a direct
        /// ApplyItalicTg call.
        /// </summary>
        [BranoniaDefaultValue("15.0f")]
        public float ItalicAngle { get; set; } = 15.0f;

        private font _font;
        /// <summary>
        /// Holds the tangent of ItalicAngle: how far a glyph is sheared sideways per unit of
        /// height.
        /// </summary>
        private float _italicTg;

        private Dictionary<ushort, bmchar> _glyphs;
        /// <summary>
        /// The key is the first code shifted left 16 bits, OR the second code; for the pair 65 then
        /// 86 that is 65 &lt;&lt; 16 | 86 = 4259926.
        /// </summary>
        private Dictionary<uint, int> _kerning;

        /// <summary>
        /// False until a font has been parsed, and false again after Unload.
        /// </summary>
        public bool Ready => _font != null;

        public font GetFont()
        {
            return _font;
        }

        public ResourcesPack LoadResourcesPack(IComponentsLoader content)
        {
            var stream = content.OpenStream(FileName + ".moondata");
            return LoadResourcesPack(stream);
        }

        /// <summary>
        /// Takes ownership of the stream and disposes it after reading. A null stream gives null,
        /// which LoadFromStream treats as nothing to load.
        /// </summary>
        public ResourcesPack LoadResourcesPack(Stream stream)
        {
            ResourcesPack result = new ResourcesPack();
            if (stream == null) return null;

            using (stream)
            {
                result.LoadFromStream(stream);
            }

            return result;
        }

        /// <summary>
        /// Does nothing while a font is held; call Unload first to reload.
        /// </summary>
        public void Load(BasicScene scene, IComponentsLoader content)
        {
            if (_font != null) return;
            ApplyItalicTg();

            using (var stream = content.OpenStream(FileName + ".moondata"))
            {
                LoadFromStream(stream);
            }
        }

        public override void LoadFromStream(Stream resourceStream)
        {
            // Repeat calls do nothing. If the pack is missing or empty, _font stays null and Ready
            // stays false, so a later call can try again.
            if (_font != null) return;
            ApplyItalicTg();

            ResourcesPack resources = LoadResourcesPack(resourceStream);

            if (resources == null) return;
            // The first key in the pack is taken as the font description, and page images are then
            // found by the file names it lists.
            var key = resources.Data.Keys.FirstOrDefault();
            if (key == null) return;

            using (
                var stream =
                    resources.OpenEntry(key))
            {
                _font = BmSerialization.Load(stream);
            }

            // Each page image becomes a Texture kept in page.UserData. CanvasGlyphRenderer reads
            // it back by the glyph's page index, and Unload releases it.
            foreach (var page in _font.pages)
            {
                using (var pageStream = resources.OpenEntry(page.file))
                {
                    var texture = PlatformFacade.ResourceBundle.LoadPngTexture(pageStream);
                    page.UserData = new Texture(texture);
                }
            }

            // Dictionary.Add throws on a duplicate character id, and the kerning loop below throws
            // on a duplicate pair.
            _glyphs = new Dictionary<ushort, bmchar>();
            foreach (var chr in _font.chars)
            {
                _glyphs.Add((ushort)chr.id, chr);
            }

            _kerning = new Dictionary<uint, int>();
            // A font without kerning data still gets an empty map, so the lookups never see null.
            if (_font.kernings != null)
            {
                foreach (var kerning in _font.kernings)
                {
                    uint ket = ((uint)kerning.first) << 16 | kerning.second;
                    _kerning.Add(ket, kerning.amount);
                }
            }
        }

        /// <summary>
        /// Returns at once when nothing is loaded. Otherwise it releases each page texture and
        /// clears every lookup so Load can run again.
        /// </summary>
        public void Unload(IComponentsLoader content)
        {
            if (_font == null) return;
            foreach (var page in _font.pages)
            {
                var t = page.UserData as Texture;
                PlatformFacade.ResourceBundle.Unload(t.RenderTexture);
                page.UserData = null;
            }
            _kerning = null;
            _glyphs = null;
            _font = null;
        }

        /// <summary>
        /// Returns font units, which callers multiply by Scale and textScale; it needs a loaded
        /// font.
        /// </summary>
        public float GetLineHeght()
        {
            return _font.common.lineHeight;
        }

        public float GetTextWidth(string text)
        {
            return GetTextWidth(text, 0, text.Length);
        }

        public float GetTextWidth(TextChar[] text)
        {
            return GetTextWidth(text, 0, text.Length);
        }

        /// <summary>
        /// Returns the advance of the space glyph (code 32) in font units. It is 0 before loading
        /// or when the font has no space glyph.
        /// </summary>
        public float GetSpaceAdvance()
        {
            if (_glyphs == null) return 0;
            if (!_glyphs.ContainsKey(32)) return 0;
            return _glyphs[32].xadvance;
        }

        /// <summary>
        /// Measures size entries starting at index, in font units times each entry's own Scale;
        /// with no kerning, an xadvance of 20 at Scale 1.5 adds 30. Characters without a glyph add
        /// nothing and leave cl unchanged, so kerning pairs with the last measured glyph.
        /// </summary>
        public float GetTextWidth(TextChar[] text, int index, int size)
        {
            float width = 0;
            ushort cl = 0;
            int to = index + size;
            for (int i = index; i < to; i++)
            {
                var ch = text[i];
                ushort c = ch.CharCode;
                float cs = ch.Scale;
                if (_glyphs.ContainsKey(c))
                {
                    var chr = _glyphs[c];
                    float cw = chr.xadvance;
                    float kc = 0;
                    // The check uses the absolute index, so when index is above 0 the first
                    // measured character is paired with a previous code of 0.
                    if (i > 0)
                    {
                        uint k = ((uint)cl) << 16 | c;
                        if (_kerning.ContainsKey(k))
                            kc = _kerning[k];
                    }
                    cw += kc * cs;
                    cl = c;
                    width += cw * cs;
                }
            }
            return width;
        }

        /// <summary>
        /// Returns an unscaled width in font units; the aligned Render multiplies it by Scale times
        /// textScale before aligning. Characters without a glyph are skipped as in the TextChar
        /// overload.
        /// </summary>
        public float GetTextWidth(string text, int index, int size)
        {
            float width = 0;
            ushort cl = 0;
            int to = index + size;
            for (int i = index; i < to; i++)
            {
                char c = text[i];
                if (_glyphs.ContainsKey(c))
                {
                    var chr = _glyphs[c];
                    float cw = chr.xadvance;
                    float kc = 0;
                    if (i > 0)
                    {
                        uint k = ((uint)cl) << 16 | c;
                        if (_kerning.ContainsKey(k))
                            kc = _kerning[k];
                    }
                    cw += kc;
                    cl = c;

                    width += cw;
                }
            }
            return width;
        }

        /// <summary>
        /// Draws layered passes in order: each enabled shadow, then each enabled stroke, then the
        /// text. Entries are visited from last to first and null ones are skipped. Shadow Y offsets
        /// are negated because y decreases downward here. Only the last pass gets the gradient, the
        /// caller's colour and inline images, so images are not repeated under shadows and strokes.
        /// </summary>
        public void Render(Vector2 p, float height, TextShadowEffect[] textShadows, TextStrokeEffect[] textStrokes, TextEffectVGradient textVGradient, FontMultylineRenderer e)
        {
            var glyphRenderer = new BranoniaGlyphRenderer(e.Color, e.Transform, e.RenderArgs)
            {
                Bold = BoldOffset,
                Italic = _italicTg,
            };
            for (int i = textShadows.Length - 1; i >= 0; i--)
            {
                var tse = textShadows[i];
                if (tse?.TextShadow == true)
                {
                    glyphRenderer.Color = tse.TextShadowColor;
                    Render(p + new Vector2(tse.TextShadowOffsetX * e.TextScale, -tse.TextShadowOffsetY * e.TextScale), height, e, glyphRenderer, false);
                }
            }
            for (int i = textStrokes.Length - 1; i >= 0; i--)
            {
                var tse = textStrokes[i];
                if (tse?.TextStroke == true)
                {
                    glyphRenderer.Color = tse.TextStrokeColor;
                    // Draws one extra copy per entry in TextStrokeEffect.Offsets, each spread by
                    // TextStrokeSize times TextScale, to build the outline.
                    foreach (Vector2 offset in TextStrokeEffect.Offsets)
                    {
                        Render(p + new Vector2(offset.x * tse.TextStrokeSize * e.TextScale, offset.y * tse.TextStrokeSize * e.TextScale), height, e, glyphRenderer, false);
                    }
                }
            }
            glyphRenderer.VGradient = textVGradient;
            glyphRenderer.Color = e.Color;
            Render(p, height, e, glyphRenderer, true);
        }

        /// <summary>
        /// Lays out paragraphs that are already wrapped. The total block height drives vertical
        /// alignment: for each paragraph, its lines times the line height plus a scaled paragraph
        /// gap.
        /// </summary>
        public void Render(Vector2 p, float height, FontMultylineRenderer e, BranoniaGlyphRenderer glyphRenderer, bool allowImages)
        {
            float totalHeight = 0;
            float scale = Scale * e.TextScale;
            float lineHeight = GetLineHeght() * scale * e.Layout.LineHeightScale;
            foreach (var paragraph in e.Paragraphs)
            {
                totalHeight += paragraph.Lines.Length * lineHeight + e.Layout.ParagraphAdvance * scale;
            }
            float x = p.x;
            float y = p.y;

            // For example, height 100 and totalHeight 40 move y down by 30 for Center and by 60
            // for Bottom; any other alignment leaves y at p.y.
            switch (e.Layout.AlingnV)
            {
                case UIStyleVerticalAling.Center:
                    y -= (height - totalHeight) * 0.5f;
                    break;
                case UIStyleVerticalAling.Bottom:
                    y -= height - totalHeight;
                    break;
            }
            foreach (var paragraph in e.Paragraphs)
            {
                foreach (var word in paragraph.Words)
                {
                    int li = word.Line;
                    var line = paragraph.Lines[li];
                    var js = line.LineStart;
                    // Justify spreads spare width over a line's words. The first line keeps its
                    // LineStart indent plus that spread, and middle lines use only the spread. The
                    // last line, and any one-line paragraph, stays at LineStart. For example,
                    // LineWidth 200, LineStart 10, FullWidth 150 and 4 words give a spread of 10,
                    // so the first-line word at index 2 starts 30 in.
                    if (e.Layout.Justify && paragraph.Lines.Length > 1)
                    {
                        if (li == 0)
                        {
                            var fs = (e.Layout.LineWidth - line.LineStart - line.FullWidth) / line.WordsCount;
                            js += word.IndexInLine * fs;
                        }
                        else if (li != paragraph.Lines.Length - 1)
                        {
                            var fs = (e.Layout.LineWidth - line.FullWidth) / line.WordsCount;
                            js = word.IndexInLine * fs;
                        }
                    }
                    var tx = x + js + word.X;
                    var ty = y - li * lineHeight;
                    if (word.Image != null)
                    {
                        if (allowImages)
                        {
                            RenderImage(tx, ty, word.Image, e.TextScale, glyphRenderer);
                        }
                    }
                    else
                    {
                        RenderText(tx, ty, word.Chars, e.Layout.AdvanceScale, e.TextScale, glyphRenderer);
                    }
                }
                // Moves down by the same amount this paragraph added to totalHeight.
                y -= paragraph.Lines.Length * lineHeight + e.Layout.ParagraphAdvance * scale;
            }
        }

        /// <summary>
        /// This is the single-line form of the layered Render: shadows and strokes move the whole
        /// rectangle, then the text is drawn with the gradient.
        /// </summary>
        public void Render(FontRenderer e)
        {
            Rect2 rect = e.Rect;
            Color color = e.Color;
            var glyphRenderer = new BranoniaGlyphRenderer(e.Color, e.Transform, e.RenderArgs)
            {
                Bold = BoldOffset,
                Italic = _italicTg,
            };
            for (int i = e.TextShadows.Length - 1; i >= 0; i--)
            {
                var tse = e.TextShadows[i];
                if (tse?.TextShadow == true)
                {
                    Rect2 newRect = new Rect2(rect.X + tse.TextShadowOffsetX * e.TextScale, rect.Y - tse.TextShadowOffsetY * e.TextScale, rect.W, rect.H);
                    glyphRenderer.Color = tse.TextShadowColor;
                    Render(e.HAlingn, e.VAlingn, newRect, e.Text, e.TextScale, glyphRenderer);
                }
            }
            
            for (int i = e.TextStrokes.Length - 1; i >= 0; i--)
            {
                var tse = e.TextStrokes[i];
                if (tse?.TextStroke == true)
                {
                    glyphRenderer.Color = tse.TextStrokeColor;
                    foreach (Vector2 offset in TextStrokeEffect.Offsets)
                    {
                        // Stroke offsets are added to Y as given, unlike shadow offsets, which are
                        // negated.
                        Rect2 newRect = new Rect2(rect.X + offset.x * tse.TextStrokeSize * e.TextScale, rect.Y + offset.y * tse.TextStrokeSize * e.TextScale, rect.W, rect.H);
                        Render(e.HAlingn, e.VAlingn, newRect, e.Text, e.TextScale, glyphRenderer);
                    }
                }
            }
            glyphRenderer.VGradient = e.TextVGradient;
            glyphRenderer.Color = color;
            Render(e.HAlingn, e.VAlingn, rect, e.Text, e.TextScale, glyphRenderer);
        }

        /// <summary>
        /// For example, Scale 0.5 and textScale 2 give scale 1. A measured width of 120 in a
        /// 200-wide rectangle then moves 40 right for Center and 80 for Right. Other alignments
        /// leave x at rect.X.
        /// </summary>
        public void Render(UIStyleHorizontalAling hAlign, UIStyleVerticalAling vAlign, Rect2 rect, string text, float textScale, IGlyphRenderer glyphRenderer)
        {
            if (_font == null) return;
            if (text == null) return;
            float scale = Scale * textScale;

            float x = rect.X;
            float y = rect.Y;

            float width = GetTextWidth(text) * scale;
            float height = _font.common.lineHeight * scale;

            switch (hAlign)
            {
                case UIStyleHorizontalAling.Center:
                    x += (rect.W - width) * 0.5f;
                    break;
                case UIStyleHorizontalAling.Right:
                    x += rect.W - width;
                    break;
            }
            switch (vAlign)
            {
                case UIStyleVerticalAling.Center:
                    y -= (rect.H - height) * 0.5f;
                    break;
                case UIStyleVerticalAling.Bottom:
                    y -= rect.H - height;
                    break;
            }


            // Passes textScale rather than scale, because RenderText applies Scale itself.
            RenderText(x, y, text, 1, textScale, glyphRenderer);
        }

        /// <summary>
        /// Moves a pen right from x by each glyph's scaled advance plus kerning.
        /// RenderGlyphArgs.Default is one shared instance rewritten for each glyph, so a renderer
        /// should read it during RenderGlyph rather than keep it.
        /// </summary>
        public void RenderText(float x, float y, string text, float advanceScale, float textScale, IGlyphRenderer glyphRenderer)
        {
            if (_font == null) return;
            if (text == null) return;
            float scale = Scale * textScale;


            float tx = x;
            float ty = y;

            ushort cl = 0;
            RenderGlyphArgs.Default.Scale = scale;
            RenderGlyphArgs.Default.Font = _font;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (_glyphs.ContainsKey(c))
                {
                    var chr = _glyphs[c];

                    float cw = chr.xadvance * scale * advanceScale;
                    float kc = 0;

                    if (i > 0)
                    {
                        uint k = ((uint)cl) << 16 | c;
                        if (_kerning.ContainsKey(k))
                            kc = _kerning[k];
                    }
                    cw += kc * scale * advanceScale;
                    cl = c;

                    // A plain string has no attributes, so renderers draw it without per-character
                    // colour, bold or italic.
                    RenderGlyphArgs.Default.TextChar = new TextChar
                    {
                        Color = uint.MaxValue,
                        Scale = 1.0f,
                        CharCode = c,
                        Attributes = TextAttributes.None
                    };
                    RenderGlyphArgs.Default.Glyph = chr;
                    RenderGlyphArgs.Default.X = tx;
                    RenderGlyphArgs.Default.Y = ty;
                    // KerningOffset stays in font units; CanvasGlyphRenderer multiplies it by the
                    // glyph scale itself.
                    RenderGlyphArgs.Default.KerningOffset = kc;
                    glyphRenderer.RenderGlyph(RenderGlyphArgs.Default);

                    tx += cw;
                }
            }
        }

        /// <summary>
        /// Uses the shared RenderImageArgs.Default, and Clean is called on it once the renderer
        /// returns.
        /// </summary>
        public void RenderImage(float x, float y, ResourceMeshImage image, float textScale, IGlyphRenderer glyphRenderer)
        {
            var args = RenderImageArgs.Default;
            args.X = x;
            args.Y = y;
            args.Scale = Scale * textScale;
            args.Image = image;
            args.Font = _font;

            glyphRenderer.RenderImage(args);

            args.Clean();
        }

        /// <summary>
        /// In this rich-text form, each entry's Scale multiplies the base scale. Its colour and
        /// attributes reach the renderer unchanged.
        /// </summary>
        public void RenderText(float x, float y, TextChar[] text, float advanceScale, float textScale, IGlyphRenderer glyphRenderer)
        {
            if (_font == null) return;
            if (text == null) return;
            float scale = Scale * textScale;


            float tx = x;
            float ty = y;

            ushort cl = 0;
            RenderGlyphArgs.Default.Font = _font;
            for (int i = 0; i < text.Length; i++)
            {
                ushort c = text[i].CharCode;
                float charScale = scale * text[i].Scale;
                RenderGlyphArgs.Default.Scale = charScale;
                if (_glyphs.ContainsKey(c))
                {
                    var chr = _glyphs[c];
                    // Keeps enlarged characters on the shared baseline. With basevalue 40, scale
                    // 0.5 and a character scale of 1.0, the glyph rises by 40 times 0.5, which is
                    // 20.
                    float scaleOffset = _font.common.basevalue * (charScale - scale);
                    float cw = chr.xadvance * charScale * advanceScale;
                    float kc = 0;

                    if (i > 0)
                    {
                        uint k = ((uint)cl) << 16 | c;
                        if (_kerning.ContainsKey(k))
                            kc = _kerning[k];
                    }
                    cw += kc * charScale * advanceScale;
                    cl = c;

                    RenderGlyphArgs.Default.TextChar = text[i];
                    RenderGlyphArgs.Default.Glyph = chr;
                    RenderGlyphArgs.Default.X = tx;
                    RenderGlyphArgs.Default.Y = ty + scaleOffset;
                    RenderGlyphArgs.Default.KerningOffset = kc;
                    glyphRenderer.RenderGlyph(RenderGlyphArgs.Default);

                    tx += cw;
                }
            }
        }


        /// <summary>
        /// Converts degrees to radians and takes the tangent; 15 degrees gives about 0.268.
        /// </summary>
        public void ApplyItalicTg()
        {
            _italicTg = MathF.Tan(ItalicAngle * 3.1415927f / 180);
        }

        /// <summary>
        /// Draws a black copy one unit right and down, then the white text on top; this renderer's
        /// Bold and Italic stay 0.
        /// </summary>
        public void DrawOnCanvas(Canvas canvas, Vector p, string text, float scale, TextAlign align, TextVerticalAlign valign)
        {
            var glyphRenderer = new CanvasGlyphRenderer(canvas, _font, p.z, scale);
            glyphRenderer.Color = Color.Black;
            RenderText(p.x + 1, p.y - 1, text, 1, 1, glyphRenderer);
            glyphRenderer.Color = Color.White;
            RenderText(p.x, p.y, text, 1, 1, glyphRenderer);
        }

        public void DrawOnCanvas(Canvas canvas, Vector p, string text, TextAlign align)
        {
            DrawOnCanvas(canvas, p, text, 1, align, TextVerticalAlign.Bottom);
        }
    }

    /// <summary>
    /// Builds one textured quad per glyph and draws it straight onto a Canvas, using an identity
    /// transform.
    /// </summary>
    internal class CanvasGlyphRenderer : IGlyphRenderer
    {
        Canvas _canvas;
        font _font;
        float _scale;
        float _z;

        public float Bold;
        public float Italic;

        public Color Color;

        Matrix _transform;

        /// <summary>
        /// This single four-vertex buffer is reused for every quad.
        /// </summary>
        RenderVertex[] _vertices = new RenderVertex[4];

        public CanvasGlyphRenderer(Canvas canvas, font font, float z, float scale)
        {
            _z = z;
            _canvas = canvas;
            _scale = scale;
            _font = font;
            _transform = Matrix.Identity;
            Bold = 0;
            Italic = 0;
        }

        public void RenderGlyph(RenderGlyphArgs e)
        {
            float tx = e.X;
            float ty = e.Y;
            bmchar cg = e.Glyph;
            float scale = e.Scale;
            float kc = e.KerningOffset;
            font fo = e.Font;

            // The quad's top-left corner: the x offset plus kerning is scaled, and yoffset is
            // subtracted because y decreases downward.
            float x1 = tx + (cg.xoffset + kc) * scale;
            float y1 = ty - cg.yoffset * scale;

            float width = cg.width * scale;
            float height = cg.height * scale;

            // u1 and v1 are the glyph's position in the atlas. u2 and v2 are its size plus half a
            // texel, added to u1 and v1 below. For example, in a 256-wide atlas, x 64 and width 16
            // give u from 0.25 to 0.25 + 16.5/256.
            float u1 = (float)cg.x / (float)(fo.common.scaleW);
            float v1 = (float)cg.y / (float)(fo.common.scaleH);

            float u2 = ((float)cg.width + 0.5f) / (float)(fo.common.scaleW);
            float v2 = ((float)cg.height + 0.5f) / (float)(fo.common.scaleH);

            ushort[] indeces = null;
            float it = 0;
            // Italic is negated here. The two shears below move the quad's top and bottom edges
            // sideways in proportion to their height above or below baseLineOffset.
            if (e.TextChar.Attributes.HasFlag(TextAttributes.Italic))
            {
                it = -Italic;
            }

            Vector[] boldOffsets =
                {
                new Vector(0, 0),
            };
            // Bold draws the quad once per entry in OffsetsWithZero, each moved by Bold times the
            // glyph scale; plain text is drawn once.
            if (e.TextChar.Attributes.HasFlag(TextAttributes.Bold))
            {
                boldOffsets = TextStrokeEffect.OffsetsWithZero;
            }

            float baseLineOffset = (e.Font.common.basevalue + cg.height * 0.5f) * 0.5f;

            foreach (var offset in boldOffsets)
            {
                var off = offset * scale * Bold;
                float hsh1 = (cg.yoffset - baseLineOffset) * it * scale;
                float hsh2 = (cg.yoffset + cg.height - baseLineOffset) * it * scale;

                uint c = Color.Value;

                // UseColor replaces the renderer's colour with the character's own.
                if (e.TextChar.Attributes.HasFlag(TextAttributes.UseColor))
                {
                    c = e.TextChar.Color;
                }
                _vertices[0] = new RenderVertex((off + new Vector(x1 + 0 + hsh1, y1 + 0)) * _transform, c, new Vector2(u1 + 0, v1 + 0));
                _vertices[1] = new RenderVertex((off + new Vector(x1 + width + hsh1, y1 + 0)) * _transform, c, new Vector2(u1 + u2, v1 + 0));
                _vertices[2] = new RenderVertex((off + new Vector(x1 + width + hsh2, y1 - height)) * _transform, c, new Vector2(u1 + u2, v1 + v2));
                _vertices[3] = new RenderVertex((off + new Vector(x1 + 0 + hsh2, y1 - height)) * _transform, c, new Vector2(u1 + 0, v1 + v2));
                indeces = FontRenderer.Indices;
                // This texture was stored by ResourceStyleFont.LoadFromStream, so the font must
                // still be loaded.
                Texture texture = (Texture)fo.pages[cg.page].UserData;
                _canvas.DrawMesh(texture, _vertices, indeces);
            }
        }

        public void RenderImage(RenderImageArgs e)
        {
        }
    }
}
