/*
 * Renders wrapped, aligned text from a bitmap font built into the assembly as embedded resources.
 * LoadInfo must run before DrawString, since drawing reads the glyph table and the common metrics
 * it fills; the glyph texture is created lazily on the first DrawString through the render
 * provider. DrawString measures each word, breaks words into lines no wider than the box where
 * possible, aligns the block vertically and each line horizontally, then draws one sprite per
 * known glyph.
 */
using RenriNex.CrospromoView.Core;
using RenriNex.CrospromoView.Engine;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace RenriNex.CrospromoView.Engine.Fonts
{
	public class TextFormat
	{
		public float X;
		public float Y;
		public float W;
		public float H;
		public float Scale = 1;
		public string[] Words;
		public uint Color = uint.MaxValue;
		public TextAlign Align;
	}

	public class Font
	{
		//descriptor
		font _font;

		//texture
		object _texture;
		
		//glyphs
		Dictionary<ushort, bmchar> _glyphs = new Dictionary<ushort, bmchar>();

		public void LoadInfo()
		{
			var asm = GetType().GetTypeInfo().Assembly;
			var path = asm.GetName().Name + ".font.fnt";
			using (var stream = asm.GetManifestResourceStream(path))
			{
				_font = BmSerialization.Load(stream);
			}

			foreach (var c in _font.chars)
			{
				// Glyph ids are narrowed to ushort keys so lookups can use a char directly; a
				// duplicate id makes Add throw.
				_glyphs.Add((ushort)c.id, c);
			}
		}

		object LoadTexture(Render render)
		{
			var asm = GetType().GetTypeInfo().Assembly;
			var path = asm.GetName().Name + ".font_0.png";
			using (var stream = asm.GetManifestResourceStream(path))
			{
				var bytes = Content.LoadBytesFromStream(stream);
				return render.Provider.CreateTexture(bytes);
			}
		}

		public void DrawString(Render render, TextFormat text)
		{
			if (_texture == null)
				_texture = LoadTexture(render);

			if (text.Words == null)
				return;

			//calculate advance for whole words
			var advancedWords = new List<TextWord>();
			foreach (var word in text.Words)
			{
				var advance = 0.0f;
				for (int i = 0; i < word.Length; ++i)
				{
					var ch = word[i];
					if (_glyphs.ContainsKey(ch))
					{
						var glyph = _glyphs[ch];
						advance += glyph.xadvance * text.Scale;
					}
				}
				advancedWords.Add(new TextWord { Text = word, W = advance });
			}

			//lines distribution
			var lines = new List<TextLine>();
			lines.Add(new TextLine());
			for (int i = 0; i < advancedWords.Count; i++)
			{
				TextWord word = advancedWords[i];
				// Line width already includes a trailing space after each word, and when the next
				// word overflows that space is removed before a new line starts. Example with
				// width 100, scale 1, space advance 10 and words of 40, 40 and 30: the first line
				// reaches 100, adding 30 would make 130, so the line drops to 90 and the last word
				// starts line two.
				if (lines.Last().W + word.W > text.W)
				{
					//subtract space 
					if (_glyphs.ContainsKey(' '))
						lines.Last().W -= _glyphs[' '].xadvance * text.Scale;

					lines.Add(new TextLine());
				}

				lines.Last().Words.Add(word);
				lines.Last().W += word.W;

				//space
				if(_glyphs.ContainsKey(' ') && i < advancedWords.Count - 1)
					lines.Last().W += _glyphs[' '].xadvance * text.Scale;
			}

			//display
			var s = new CrossPromoSprite();
			s.Color = text.Color;

			var cy = text.Y;
			var textH = lines.Count * _font.common.lineHeight * text.Scale;
			// For YCenter, two lines of height 32 at scale 0.5 give textH 32, and a box height of
			// 64 puts the first line at Y + 16.
			if (text.Align.HasFlag(TextAlign.YTop))
				cy = text.Y;
			else if (text.Align.HasFlag(TextAlign.YCenter))
				cy = text.Y - (textH - text.H) * 0.5f;
			else if (text.Align.HasFlag(TextAlign.YBottom))
				cy = text.Y + text.H - textH;

			foreach (TextLine line in lines)
			{
				// XRight takes precedence over XCenter; with neither flag, lines start at X.
				float cx = text.X;
				if (text.Align.HasFlag(TextAlign.XLeft))
					cx = text.X;
				if (text.Align.HasFlag(TextAlign.XRight))
					cx = text.X + text.W - line.W;
				else if (text.Align.HasFlag(TextAlign.XCenter))
					cx = text.X - (line.W - text.W) * 0.5f;

				foreach (var word in line.Words)
				{
					var txt = word.Text;
					for (int i = 0; i < txt.Length; i++)
					{
						var ch = txt[i];
						if (_glyphs.ContainsKey(ch))
						{
							var glyph = _glyphs[ch];
							var adv = glyph.xadvance * text.Scale;

							s.X = cx + glyph.xoffset * text.Scale;
							s.Y = cy + glyph.yoffset * text.Scale;
							s.W = glyph.width * text.Scale;
							s.H = glyph.height * text.Scale;
							s.Tx = (float)glyph.x / _font.common.scaleW;
							s.Ty = (float)glyph.y / _font.common.scaleH;
							s.Tw = (glyph.width + 0.5f) / _font.common.scaleW;
							s.Th = (glyph.height + 0.5f) / _font.common.scaleH;

							cx += adv;

							render.Provider.DrawSprite(_texture, s);
						}
					}

					if (_glyphs.ContainsKey(' '))
						cx += _glyphs[' '].xadvance * text.Scale;
				}

				cy += _font.common.lineHeight * text.Scale;
			}
		}
	}

	public class TextLine
	{
		public float W;
		public List<TextWord> Words = new List<TextWord>();
	}

	public class TextWord
	{
		public string Text;
		public float W;
	}
}
