/*
 * Turns bitmap-font glyph and kerning tables into positioned, textured character quads and draws
 * them on a canvas. CharToGlyph and Kerning are the shared state: SaveToStream and LoadFromStream
 * serialize them, and BuildString reads them to lay out one word. ParseHtmlTextNode and
 * ParseHtmlNode walk plain text or parsed HTML word by word through a shared ParseArgs, wrapping
 * at lineWidth and realigning each finished line with ApplyAlign. BuildText and BuildHml set up
 * that ParseArgs and collect the characters, and DrawOnCanvas offsets and scales the HTML result
 * before drawing it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects;
using RenriNex.Objects.Models.Scenes;
using HtmlAgilityPack;

namespace RenriNex.Objects.Models.Resources
{
	[GenerateBooster]
	public  class ResourceBmFont : Resource, ICompressibleResource
	{
		/// <summary>
		/// Maps a character code to its glyph. GetGlyph, GetAnyGlyph and BuildString index it with
		/// a char, which converts to ushort.
		/// </summary>
		public  Dictionary<ushort, ResourceBmFontGlyph> CharToGlyph = new Dictionary<ushort, ResourceBmFontGlyph>();
		/// <summary>
		/// Maps a packed character pair (see GetKerningIndex) to an extra advance that is added
		/// between those two characters.
		/// </summary>
		public  Dictionary<uint, int> Kerning = new Dictionary<uint, int>();
		/// <summary>
		/// Used only inside ParseHtmlNode. Each value pushed when a tag starts is popped before
		/// that node returns, so nested tags restore the outer alignment, line-break flag and
		/// colour. These stacks are fields of the font, so every parse on this instance shares
		/// them.
		/// </summary>
		private Stack<TextAlign> _alignStack = new Stack<TextAlign>();
		private Stack<bool> _newlineStack = new Stack<bool>();
		private Stack<Color> _colorStack = new Stack<Color>();
		private float _compression = 1f;
		
		public ResourceBmFont()
		{
		}

		/// <summary>
		/// A real image height of uppercase glyph sample such as A, Я or 0
		/// </summary>
		public  float Height { get; set; }
		
		public  float BaseLineOrigin
		{
			get
			{
				return BaseLine;
			}
		}
		
		[BranoniaBrowsable(false)]
		public  float BaseLine { get; set; }
		
		public  float BaseLineOffset { get; set; }

		#region Pages texture image file cache
		public  List<ResourceImage> GetPagesResources()
		{
			// Built once from the glyphs and then returned as is on every later call.
			if (_pages != null) return _pages;
			_pages = new List<ResourceImage>();
			foreach (var g in CharToGlyph)
			{
				// Several glyphs can share one page texture. Contains compares entries, so each
				// texture object is listed only once.
				if (!_pages.Contains(g.Value.Texture))
				{
					_pages.Add(g.Value.Texture);
				}
			}
			return _pages;
		}
		private List<ResourceImage> _pages;

		public  List<string> GetPagesFiles()
		{
			// Unlike GetPagesResources, this is rebuilt on each call and removes duplicate file
			// names rather than duplicate texture objects.
			var l = new List<string>();
			foreach (var g in CharToGlyph)
			{
				if (!l.Contains(g.Value.Texture.ResourceFile))
				{
					l.Add(g.Value.Texture.ResourceFile);
				}
			}
			return l;
		}
		#endregion

		

		public  void LoadImage(BinaryReader reader, ResourceImage img)
		{
			// The read order must match SaveImage field for field. Any change to one method has to
			// be made in the other as well.
			img.ResourceFile = reader.ReadString();
			img.SourceWidth = reader.ReadSingle();
			img.SourceHeight = reader.ReadSingle();
			img.OffsetX = reader.ReadSingle();
			img.OffsetY = reader.ReadSingle();
			img.PositionX = reader.ReadSingle();
			img.PositionY = reader.ReadSingle();
			img.SizeX = reader.ReadSingle();
			img.SizeY = reader.ReadSingle();
			img.FrameSizeX = reader.ReadSingle();
			img.FrameSizeY = reader.ReadSingle();
		}
		public  void SaveImage(BinaryWriter writer, ResourceImage img)
		{
			writer.Write(img.ResourceFile);
			writer.Write(img.SourceWidth);
			writer.Write(img.SourceHeight);
			writer.Write(img.OffsetX);
			writer.Write(img.OffsetY);
			writer.Write(img.PositionX);
			writer.Write(img.PositionY);
			writer.Write(img.SizeX);
			writer.Write(img.SizeY);
			writer.Write(img.FrameSizeX);
			writer.Write(img.FrameSizeY);
			
		}

		/// <summary>
		/// Reads nine floats in the order SaveGlyph writes them, then the glyph's page image. Each
		/// glyph gets its own new ResourceImage, so glyphs that shared one texture when saved come
		/// back with separate image objects.
		/// </summary>
		public  void LoadGlyph(BinaryReader reader, ResourceBmFontGlyph g)
		{
			g.OffsetX = reader.ReadSingle();
			g.OffsetY = reader.ReadSingle();
			g.PositionX = reader.ReadSingle();
			g.PositionY = reader.ReadSingle();
			g.SizeX = reader.ReadSingle();
			g.SizeY = reader.ReadSingle();
			g.FrameSizeX = reader.ReadSingle();
			g.FrameSizeY = reader.ReadSingle();
			g.Advance = reader.ReadSingle();
			g.Texture = new ResourceImage();
			LoadImage(reader, g.Texture);
		}
		public  void SaveGlyph(BinaryWriter writer, ResourceBmFontGlyph g)
		{
			writer.Write(g.OffsetX);
			writer.Write(g.OffsetY);
			writer.Write(g.PositionX);
			writer.Write(g.PositionY);
			writer.Write(g.SizeX);
			writer.Write(g.SizeY);
			writer.Write(g.FrameSizeX);
			writer.Write(g.FrameSizeY);
			writer.Write(g.Advance);
			SaveImage(writer, g.Texture);
		}

		public override void SaveToStream(Stream stream)
		{
			// Disposing the BinaryWriter also closes the stream it was given. Layout: glyph count,
			// then a ushort key and a glyph record for each glyph, then kerning count and a uint
			// key and int value for each pair.
			using (var writer = new BinaryWriter(stream))
			{
				writer.Write(CharToGlyph.Count);
				foreach (var key in CharToGlyph)
				{
					writer.Write(key.Key);
					SaveGlyph(writer, key.Value);
				}
				writer.Write(Kerning.Count);
				foreach (var key in Kerning)
				{
					writer.Write(key.Key);
					writer.Write(key.Value);
				}
			}
		}

		public override void LoadFromStream(Stream stream)
		{
			// Both tables are emptied first so the stream fully replaces their contents.
			// Dictionary.Add throws if the stream holds the same key twice.
			Kerning.Clear();
			CharToGlyph.Clear();
			// Disposing the reader closes the passed stream, as SaveToStream does.
			using (var reader = new BinaryReader(stream))
			{
				var count = reader.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					var key = reader.ReadUInt16();
					var glyph = new ResourceBmFontGlyph();
					LoadGlyph(reader, glyph);
					CharToGlyph.Add(key, glyph);
				}
				count = reader.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					var key = reader.ReadUInt32();
					var value = reader.ReadInt32();
					Kerning.Add(key, value);
				}
			}
		}

		/// <summary>
		/// Create bitmap font class and set specified Name.
		/// </summary>
		/// <param name="name"></param>
		public ResourceBmFont(string name) : base(name){}

		#region Kerning
		/// <summary>
		/// Clear kerning memory
		/// </summary>
		public void ClearKerning()
		{
			Kerning.Clear();
		}
		#endregion

		#region IContentBundler
		/// <summary>
		/// Searches only the glyphs' page images, not the font itself, so the base check on this
		/// resource's own ResourceFile is replaced.
		/// </summary>
		public override Resource FindResourceByFileName(string id)
		{
			foreach (var kvp in CharToGlyph)
			{
				if (kvp.Value.Texture.ResourceFile == id) return kvp.Value.Texture;
			}
			return null;
		}

		public override Resource FindResourceById(string id)
		{
			foreach (var kvp in CharToGlyph)
			{
				if (kvp.Value.Texture.Id == id) return kvp.Value.Texture;
			}
			return null;
		}
		#endregion

		#region Glyph for measures
		/// <summary>
		/// Fallback sample for GetFontHeight: the first glyph found in dictionary order whose frame
		/// is wider than 0.01.
		/// </summary>
		public ResourceBmFontGlyph GetAnyGlyphWithFrameSize()
		{
			foreach (var kvp in CharToGlyph)
			{
				if (kvp.Value.FrameSizeX > 0.01f) return kvp.Value;
			}
			return null;
		}
		/// <summary>
		/// Tries the characters in the order given and returns the first one the font has, or null
		/// if it has none of them.
		/// </summary>
		public ResourceBmFontGlyph GetAnyGlyph(params char[] chars)
		{
			foreach (var chr in chars)
			{
				if (CharToGlyph.ContainsKey(chr)) return CharToGlyph[chr];
			}
			return null;
		}
		#endregion
		#region Kerning methods
		/// <summary>
		/// Get glyph for character; return empty glyph if special glyph not found.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public ResourceBmFontGlyph GetGlyph(char value)
		{
			if (CharToGlyph.ContainsKey(value)) return CharToGlyph[value];
			// Characters with no glyph get the shared Empty glyph. BuildString skips any glyph
			// that has no Texture.
			return ResourceBmFontGlyph.Empty;
		}

		/// <summary>
		/// Get index for kerning memory
		/// </summary>
		/// <param name="first"></param>
		/// <param name="second"></param>
		/// <returns></returns>
		public uint GetKerningIndex(char first, char second)
		{
			// Packs the first character into the high 16 bits and the second into the low 16 bits,
			// so every pair gets its own key. Example: 'A' (0x41) then 'V' (0x56) gives
			// 0x00410056. Order matters: "VA" gives a different key.
			return ((uint)first << 16) + second;
		}

		/// <summary>
		/// Set distance for specified pair of two characters
		/// </summary>
		/// <param name="first"></param>
		/// <param name="second"></param>
		/// <param name="value"></param>
		public void SetKerning(char first, char second, int value)
		{
			var index = GetKerningIndex(first, second);
			if (!Kerning.ContainsKey(index)) { Kerning.Add(index, value); return; }
			Kerning[index] = value;
		}

		/// <summary>
		/// Get kerning value for selected pair of characters
		/// </summary>
		/// <param name="first"></param>
		/// <param name="second"></param>
		/// <returns></returns>
		public int GetKerning(char first, char second)
		{
			var index = GetKerningIndex(first, second);
			// Pairs with no entry add no extra spacing.
			if (!Kerning.ContainsKey(index)) return 0;
			return Kerning[index];
		}
		#endregion 

		#region Build Single Line
		/// <summary>
		/// Build single line with advance and kerning
		/// </summary>
		/// <param name="s"></param>
		/// <param name="spacing"></param>
		/// <returns></returns>
		public FontString BuildString(string s, float spacing, bool islastWord = true, float scale = 1)
		{
			// Kept as an int, so each advance and kerning step is truncated toward zero when
			// added. For example, an advance of 7.8 moves the cursor by 7.
			var cursorPosition = 0;
			var result = new FontString();
			var chars = new List<FontStringChar>();
			for (int i = 0; i < s.Length; i++)
			{
				var value = s[i];
				var glyph = GetGlyph(value);
				// Characters the font lacks produce no quad and do not move the cursor.
				if (glyph.Texture == null) continue;
				var left = cursorPosition + glyph.OffsetX * scale;
				var advance = glyph.Advance * scale + spacing * scale;
				var ch = new FontStringChar();
				ch.Image = glyph.Texture;
				// Builds the quad from the glyph offset and frame size, scaled. Y is negated, so
				// the glyph extends downward from the line origin.
				ch.PositionVertices = Bounds.CreateVertices(left, 
					-glyph.OffsetY * scale, 
					glyph.FrameSizeX * scale, 
					-glyph.FrameSizeY * scale, 
					0f);
				ch.TextureVertices = Bounds.CreateVertices(glyph.PositionX + 0f / glyph.Texture.SourceWidth, 
					glyph.PositionY + 0f / glyph.Texture.SourceHeight, 
					glyph.SizeX - 0f / glyph.Texture.SourceWidth, 
					glyph.SizeY - 0f / glyph.Texture.SourceHeight, 
					0f);
				ch.Indexes = Bounds.CreateTrianglesIndexes();
				// When Height is set, each character adds a box from its left edge to left plus
				// advance and from 0 to Height*scale. This gives every line the same height.
				// Without Height, the actual glyph quad is used.
				if (HasHeight())
				{
					result.Bounds.Test(left, 0, 0);
					result.Bounds.Test(left + advance, Height * scale, 0);
				}
				else
				{
					result.Bounds.Test(ch.PositionVertices);
				}
				chars.Add(ch);
				cursorPosition += (int)advance;
				// When islastWord is true, the right bound is not stretched for the final
				// character, so the trailing advance after the last glyph is not part of the
				// width. For any other word, the bound includes the full advance of every
				// character.
				if (islastWord)
				{
					if (i == s.Length - 1) continue;
					if (result.Bounds.Max.x < cursorPosition)
					{
						result.Bounds.Max.x = cursorPosition;
					}
				}
				else
				{
					if (result.Bounds.Max.x < cursorPosition)
					{
						result.Bounds.Max.x = cursorPosition;
					}
					if (i == s.Length - 1) continue;
				}
				// Kerning is applied only between a character and the one after it, so the last
				// character never looks beyond the end of the string.
				var kerning = GetKerning(value, s[i + 1]);
				cursorPosition += (int)(kerning * scale);
			}
			foreach (var c in chars)
			{
				result.Chars.Add(c);
			}
			return result;
		}

		private bool HasHeight()
		{
			return !MathF.Equal(Height, 0, 1e-08f);
		}
		#endregion 

		#region Generate text batch
		public void ApplyAlign(int linestartCharIndex, ParseArgs e)
		{
			// Uses e.cursorPosition.x as the width the line has already used. Example: lineWidth
			// 100 and cursor at 60 shift the line by 40 for Right and by 20 for Center.
			var cursorPosition = 0f;
			var spacing = 0f;
			switch (e.align)
			{
				case TextAlign.Right:
					{
						cursorPosition = e.lineWidth - e.cursorPosition.x;
					}
					break;
				case TextAlign.Center:
					{
						cursorPosition = (e.lineWidth - e.cursorPosition.x) / 2f;
					}
					break;
				case TextAlign.Justify:
					{
						// For Justify, the leftover width is split evenly among the line's
						// characters. The shift is added after each character is moved, so the
						// first character stays in place and the n-th moves by (n-1) times
						// spacing.
						spacing = (e.lineWidth - e.cursorPosition.x) / (e.chars.Count - linestartCharIndex);
					}
					break;
			}
			// Moves only characters from linestartCharIndex to the end, which are the ones on the
			// current line.
			for (int i = linestartCharIndex; i < e.chars.Count; i++)
			{
				var vertex = e.chars[i];
				for (int j = 0; j < vertex.PositionVertices.Length; j++)
				{
					vertex.PositionVertices[j].x += cursorPosition;
				}
				cursorPosition += spacing;
			}
		}

		public void ParseHtmlTextNode(string text, ParseArgs e, float scale = 1f)
		{
			e.result.Bounds.Test(new Vector(e.cursorPosition.x, e.cursorPosition.y));
			
			var result = text;
			var isnewline = false;
			// Splits on CR and LF separately. Removing empty entries means a CRLF pair does not
			// leave a blank paragraph.
			var paragraphs = result.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
			// Every paragraph except the last gets its trailing spaces trimmed and a newline
			// appended. Its last word then ends with a newline, and isnewline forces the next word
			// onto a new line.
			for (int i = 0; i < paragraphs.Length - 1; i++)
			{
				paragraphs[i] = paragraphs[i].TrimEnd();
				paragraphs[i] += Environment.NewLine;
			}
			var words = new List<string>();
			for (int i = 0; i < paragraphs.Length; i++) words.AddRange(paragraphs[i].Split(' '));
			for (int i = 0; i < words.Count; i++)
			{
				string word = words[i];
				if (!string.IsNullOrEmpty(word.Trim()))
				{
					// Every word except the last gets its separating space back, so the space
					// counts in its width.
					if (i != words.Count - 1 && !word.EndsWith(Environment.NewLine)) word = word + " ";
					var fs = BuildString(word, e.spacing, i == words.Count - 1, scale);
					if (fs.Bounds.IsValid())
					{
						var wordW = fs.Bounds.GetSize().x;
						// Wraps when the word would pass lineWidth or the previous word ended a
						// paragraph. The finished line is aligned before the cursor moves down one
						// lineHeight, and later characters start a new line index.
						if (e.cursorPosition.x + wordW > e.lineWidth || isnewline)
						{
							 ApplyAlign(e.linestartCharIndex, e);

							 e.cursorPosition.y -= e.lineHeight;
							 e.cursorPosition.x = 0;
							 e.linestartCharIndex = e.chars.Count;

							 e.result.Lines++;
						}
						foreach (var c in fs.Chars)
						{
							for (int j = 0; j < c.PositionVertices.Length; j++)
							{
								// BuildString lays out each word from x = 0, so its quads are
								// moved to the current cursor here.
								c.PositionVertices[j].x += e.cursorPosition.x;
								c.PositionVertices[j].y += e.cursorPosition.y;
							}
							c.Color = e.Color;
							e.chars.Add(c);
							if (!HasHeight()) e.result.Bounds.Test(c.PositionVertices);
						}
						if (HasHeight()) e.result.Bounds.Test(fs.Bounds);
						e.cursorPosition.x += wordW;
						e.result.Bounds.Test(new Vector(e.cursorPosition.x, e.cursorPosition.y));
						isnewline = word.EndsWith(Environment.NewLine);
					}
				}
			}
			// Aligns and counts the final line. Even empty text counts as one line.
			ApplyAlign(e.linestartCharIndex, e);
			e.result.Lines++;
		}

		public void ParseHtmlNode(HtmlNode node, ParseArgs e)
		{
			var setalign = false;
			var setcolor = false;
			var setnewline = false;
			// A br tag aligns the current line unless the alignment is Justify. It then starts a
			// new line one lineHeight down but does not change result.Lines.
			if (string.Equals(node.Name, "br", StringComparison.CurrentCultureIgnoreCase))
			{
				if (e.align != TextAlign.Justify)
					ApplyAlign(e.linestartCharIndex, e);
				e.cursorPosition.x = 0;
				e.cursorPosition.y -= e.lineHeight;
				e.linestartCharIndex = e.chars.Count;
			}
			if (string.Equals(node.Name, "font", StringComparison.CurrentCultureIgnoreCase))
			{
				var setval = node.Attributes["color"];
				if (setval != null)
				{
					setcolor = true;
					this._colorStack.Push(e.Color);
					// The previous colour is saved and restored on exit. The new Color is built
					// from the attribute text.
					e.Color = new Color(setval.Value);
				}
			}
			if (string.Equals(node.Name, "p", StringComparison.CurrentCultureIgnoreCase))
			{
				// A p tag starts a new line run and sets newLine, so the closing step below runs
				// when the paragraph ends. An align value other than the four listed leaves the
				// alignment unchanged, but it is still pushed and popped.
				e.linestartCharIndex = e.chars.Count;
				_newlineStack.Push(e.newLine);
				setnewline = true;
				e.newLine = true;
				var setval = node.Attributes["align"];
				if (setval != null)
				{
					this._alignStack.Push(e.align);
					setalign = true;
					switch (setval.Value)
					{
						case "left":
							{
								e.align = TextAlign.Left;
							}
							break;
						case "right":
							{
								e.align = TextAlign.Right;
							}
							break;
						case "center":
							{
								e.align = TextAlign.Center;
							}
							break;
						case "justify":
							{
								e.align = TextAlign.Justify;
							}
							break;
					}
				}
			}
			// Words here are split on spaces only, and every word, including the last, gets a
			// trailing space. Wrapping depends only on width, Lines is not changed, and bounds
			// always use glyph vertices even when Height is set.
			if (node is HtmlTextNode)
			{
				var block = node.InnerText;
				var words = block.Split(' ');
				for (int i = 0; i < words.Length; i++)
				{
					var word = words[i];
					if (!string.IsNullOrEmpty(word.Trim()))
					{
						var fs = BuildString(word + " ", e.spacing, i == words.Length - 1, e.scale);
						if (fs.Bounds.IsValid())
						{
							var wordW = fs.Bounds.GetSize().x;
							if (e.cursorPosition.x + wordW > e.lineWidth)
							{
								ApplyAlign(e.linestartCharIndex, e);
								e.cursorPosition.y -= e.lineHeight;
								e.cursorPosition.x = 0;
								e.linestartCharIndex = e.chars.Count;
							}
							foreach (var c in fs.Chars)
							{
								for (int j = 0; j < c.PositionVertices.Length; j++)
								{
									c.PositionVertices[j].x += e.cursorPosition.x;
									c.PositionVertices[j].y += e.cursorPosition.y;
								}
								c.Color = e.Color;
								e.chars.Add(c);
								e.result.Bounds.Test(c.PositionVertices);
							}
							e.cursorPosition.x += wordW;
						}
					}
				}
			}
			else
			{
				// Tags that are not text nodes are handled by recursing into their children with
				// the same ParseArgs.
				foreach (var child in node.ChildNodes) ParseHtmlNode(child, e);
			}
			if (setnewline)
			{
				// When a paragraph closes, the cursor moves down two lineHeights: one to finish
				// the line and one as spacing between paragraphs.
				if (e.newLine)
				{
					if (e.align != TextAlign.Justify)
						ApplyAlign(e.linestartCharIndex, e);
					e.cursorPosition.x = 0;
					e.cursorPosition.y -= e.lineHeight;
					e.cursorPosition.y -= e.lineHeight;
					e.linestartCharIndex = e.chars.Count;
				}
				e.newLine = _newlineStack.Pop();
			}
			if (setalign) e.align = _alignStack.Pop();
			if (setcolor) e.Color = _colorStack.Pop();
		}

		/// <summary>
		/// Draw text on canvas using resource-scope content
		/// </summary>
		/// <param name="canvas"></param>
		/// <param name="position">Position for drawing text</param>
		/// <param name="s">Text to draw</param>
		public void DrawOnCanvas(BasicScene scene, Canvas canvas, Vector position, string s, TextAlign align)
		{
			// Uses defaults: line width 1024, line height 24, spacing 1 and scale 1, aligned to
			// the top.
			DrawOnCanvas(scene, canvas, canvas.ContentBundle, position, s, 1024, 24, 1.0f, 1.0f, align, TextVerticalAlign.Top);
		}

		/// <summary>
		/// Draw text on canvas using resource-scope content
		/// </summary>
		/// <param name="canvas"></param>
		/// <param name="position">Position for drawing text</param>
		/// <param name="s">Text to draw</param>
		/// <param name="scale">Scale for drawing text</param>
		public void DrawOnCanvas(BasicScene scene, Canvas canvas, Vector position, string s, float scale, TextAlign align, TextVerticalAlign valign)
		{
			DrawOnCanvas(scene, canvas, canvas.ContentBundle, position, s, 1024, 24, 1.0f, scale, align, valign);
		}
		
		/// <summary>
		/// Draw text on canvas using custom content
		/// </summary>
		/// <param name="canvas"></param>
		/// <param name="content"></param>
		/// <param name="position">Position for drawing text</param>
		/// <param name="s">Text to draw</param>
		/// <param name="lineWidth">Line width of drawing text</param>
		/// <param name="lineHeight">Additional line height</param>
		/// <param name="spacing">Additional character spacing</param>
		public void DrawOnCanvas(BasicScene scene, Canvas canvas, ContentBundle content, Vector position, string s, float lineWidth, 
			float lineHeight, float spacing, float scale, TextAlign align, TextVerticalAlign valign)
		{
			// Layout runs at scale 1. The scale is applied to the finished batch further down, so
			// wrapping uses the unscaled lineWidth.
			var bt = BuildHml(s, lineWidth, lineHeight, spacing);
			var bounds = new Bounds();
			bt.CreateBatch(bounds, Color.White, null);
			var offset = position;
			// Left needs no horizontal shift. Center and Right move the text left by half or all
			// of the measured width, scaled.
			switch (align)
			{
				case TextAlign.Center:
					offset -= new Vector(bounds.GetSize().x * 0.5f, 0) * scale;
					break;
				case TextAlign.Right:
					offset -= new Vector(bounds.GetSize().x, 0) * scale;
					break;
			}
			switch (valign)
			{
				case TextVerticalAlign.Center:
					offset += new Vector(0, bounds.GetSize().y * 0.5f) * scale;
					break;
				case TextVerticalAlign.Bottom:
					offset += new Vector(0, bounds.GetSize().y, 0) * scale;
					break;
			}
			// Each vertex is scaled around the layout origin first and then moved to the offset.
			// Doing it in the other order would scale the offset as well.
			for (int i = 0; i < bt.Batch.Length; i++)
			{
				bt.Batch[i].Position *= scale;
				bt.Batch[i].Position += offset;
			}
			// Only the page texture of the first CharToGlyph entry is loaded, so the whole batch
			// is drawn with that single texture.
			canvas.DrawBatch(bt.Batch, content.LoadTexture(scene,  CharToGlyph.FirstOrDefault().Value.Texture, true));
		}

		/// <summary>
		/// Get font height; measure a sample glyph if Height is not set
		/// </summary>
		/// <returns></returns>
		public float GetFontHeight()
		{
			if (MathF.Equal(Height, 0, 1e-08f))
			{
				// Tries Latin and Cyrillic capital A, then '0', then Latin and Cyrillic lowercase
				// a, as samples for height.
				var glyph = GetAnyGlyph('A', 'А', '0', 'a', 'а');
				if (glyph == null)
				{
					glyph = GetAnyGlyphWithFrameSize();
					// Returns 0 when the font has no glyph wider than 0.01.
					if (glyph == null) return 0;
				}
				return glyph.FrameSizeY + glyph.OffsetY + glyph.OffsetY;
			}
			return Height;
		}

		/// <summary>
		/// Build plain text with line wrapping
		/// </summary>
		public FontString BuildText(string s, float lineWidth1, float lineHeight1, float spacing1, TextAlign align1, float scale)
		{
			var args = new ParseArgs
			{
				align = align1,
				chars = new List<FontStringChar>(),
				cursorPosition = new CursorPosition { x = 0, y = -BaseLineOffset },
				lineHeight = lineHeight1,
				lineWidth = lineWidth1,
				spacing = spacing1,
				result = new FontString()
			};
			// Plain text goes straight to ParseHtmlTextNode, so markup characters are drawn as
			// written.
			ParseHtmlTextNode(s, args, scale);
			foreach (var c in args.chars)
			{
				args.result.Chars.Add(c);
			}
			return args.result;
		}

		/// <summary>
		/// Build text with html markup
		/// </summary>
		public FontString BuildHml(string s, float lineWidth1, float lineHeight1, float spacing1, float scale1 = 1f)
		{
			var document = new HtmlDocument();
			document.LoadHtml(s);
			var args = new ParseArgs
			{
				chars = new List<FontStringChar>(),
				cursorPosition = new CursorPosition(),
				lineHeight = lineHeight1,
				lineWidth = lineWidth1,
				spacing = spacing1,
				scale = scale1,
				result = new FontString()
			};
			args.linestartCharIndex = 0;
			args.cursorPosition.x = 0;
			args.cursorPosition.y = 0;
			// Parsing starts at the document root, so tags at the top level and in text are
			// handled through the same recursion.
			ParseHtmlNode(document.DocumentNode, args);
			// Makes the bounds span at least from x = 0 to lineWidth, so DrawOnCanvas aligns
			// against the full line width even when the text is shorter.
			args.result.Bounds.Test(0, 0, 0);
			args.result.Bounds.Test(args.lineWidth, 0, 0);
			foreach (var c in args.chars)
			{
				args.result.Chars.Add(c);
			}
			return args.result;
		}
		#endregion

		#region Compression
		/// <summary>
		/// Only stores the value. It starts at 1, and nothing in this class reads it.
		/// </summary>
		public  float Compression
		{
			get
			{
				return this._compression;
			}
			set
			{
				this._compression = value;
			}
		}
		#endregion
	}
}
