/*
 * Turns bracket-tagged text into laid-out paragraphs and defines the argument and style types the
 * glyph renderer reads. BuildTextLayout scans the text once: DetectTag turns tags into attribute
 * changes on a running character, spaces end words, newlines end paragraphs, and characters are
 * grouped into TextWord and TextParagraph objects. Each paragraph's Build then measures its words
 * with the font and wraps them into Line entries with an alignment offset. All parsing state lives
 * in static fields that ClearBuffers resets at the start of each BuildTextLayout call, and each
 * TagInfo instance is shared across calls.
 */
using System;
using System.Collections.Generic;
using HtmlAgilityPack;
using RenriNex.Core;
using RenriNex.CrospromoView.Engine.Fonts;
using RenriNex.Engine.Graphics.Batch;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Resources.Mesh;

namespace RenriNex.Objects.Models.Resources.Styles
{
	/// <summary>
	/// Per-glyph inputs for BranoniaGlyphRenderer.RenderGlyph; X and Y are the pen position before
	/// the glyph's own offsets.
	/// </summary>
	public class RenderGlyphArgs
	{
		public static RenderGlyphArgs Default = new RenderGlyphArgs();

		public float Scale;
		public float X;
		public float Y;
		public float KerningOffset;
		public bmchar Glyph;
		public TextChar TextChar;
		public font Font;
	}

	public class RenderImageArgs
	{
		public static RenderImageArgs Default = new RenderImageArgs();

		public float Scale;
		public float X;
		public float Y;
		public font Font;
		public ResourceMeshImage Image;

		public void Clean()
		{
			Image = null;
		}
	}

	public class TextCharStyle
	{
		public uint Color;
		public TextAttributes Attributes;
		public float Scale;
	}

	public class TextWord
	{
		public TextChar[] Chars;
		public string ImageName;
		public ResourceMeshImage Image;
		public float X;
		public int Line;
		public int IndexInLine;
		public float Width;
		public float SpaceAdvanceScale = 1f;


		/// <summary>
		/// If any character carries UseImage, all character codes are joined into ImageName, so the
		/// characters of "[img]star[/img]" give "star". Words without such characters keep
		/// ImageName null, and TextParagraph.Build then measures them as text.
		/// </summary>
		public void Apply()
		{
			if (Chars.Length == 0)
			{
				return;
			}

			foreach (var meshChar in Chars)
			{
				if (meshChar.Attributes.HasFlag(TextAttributes.UseImage))
				{
					ImageName = string.Empty;

					foreach (var item in Chars)
					{
						ImageName += ((char) item.CharCode).ToString();
					}

					break;
				}
			}
		}
	}

	public struct Line
	{
		public float FullWidth;
		public float LineStart;
		public int WordsCount;

		/// <summary>
		/// LineStart aligns the line inside layout.LineWidth; with LineWidth 100 and FullWidth 90,
		/// centering gives 5. Other alignment values leave LineStart unchanged, which is 0 for
		/// lines TextParagraph builds.
		/// </summary>
		public void Build(FontLayout layout)
		{
			switch (layout.AlingnH)
			{
				case UIStyleHorizontalAling.Left:
					LineStart = 0;
					break;
				case UIStyleHorizontalAling.Center:
					LineStart = (layout.LineWidth - FullWidth) * 0.5f;
					break;
				case UIStyleHorizontalAling.Right:
					LineStart = layout.LineWidth - FullWidth;
					break;
			}
		}
	}

	public class TextImages
	{
		private readonly Dictionary<string, ResourceMeshImage> _images = new Dictionary<string, ResourceMeshImage>();

		/// <summary>
		/// Only MeshImageComponent entries that hold an image are kept; when names repeat, the
		/// first one wins.
		/// </summary>
		public TextImages(IEnumerable<ObjectComponent> components)
		{
			foreach (var component in components)
			{
				var image = (component as MeshImageComponent)?.Image;

				if (image == null || _images.ContainsKey(component.Name))
				{
					continue;
				}

				_images.Add(component.Name, image);
			}
		}

		/// <summary>
		/// Unknown names return null, which TextParagraph.Build turns into a zero-width word.
		/// </summary>
		public ResourceMeshImage GetImage(string name)
		{
			if (!_images.ContainsKey(name))
			{
				return null;
			}

			return _images[name];
		}
	}

	public class TextParagraph
	{
		public TextWord[] Words;
		public Line[] Lines;
		public TextImages Images;

		/// <summary>
		/// Greedy wrap. The first line begins with the indent layout.Paragraph * scale, which
		/// counts toward its width; later lines start at 0. A word opens a new line when width plus
		/// pending space plus word exceeds LineWidth, unless the line has no words yet, so an
		/// over-long word gets a line to itself.
		/// </summary>
		public void Build(ResourceStyleFont font, FontLayout layout)
		{
			var scale = font.Scale * layout.TextScale;
			var x = layout.Paragraph * scale;

			var line = new Line
			{
				WordsCount = 0,
				FullWidth = layout.Paragraph * scale
			};

			var spaceAdvance = font.GetSpaceAdvance() * scale * layout.AdvanceScale;

			var lines = new List<Line>();

			var lineWord = 0;
			float currentSpace = 0;
			foreach (var word in Words)
			{
				if (word.ImageName != null)
				{
					var image = Images?.GetImage(word.ImageName);
					if (image == null)
					{
						word.Width = 0;
					}
					else
					{
						word.Width = image.Width * scale * layout.AdvanceScale;
					}

					word.Image = image;
				}
				else
				{
					word.Width = font.GetTextWidth(word.Chars) * scale * layout.AdvanceScale;
				}

				var nextWordWidth = (line.FullWidth + currentSpace + word.Width);
				
				// The space after this word uses this word's SpaceAdvanceScale, and it is added to
				// FullWidth only when another word follows on the same line.
				var spaceScale = spaceAdvance * word.SpaceAdvanceScale;
				if (nextWordWidth > layout.LineWidth && line.WordsCount > 0)
				{
					currentSpace = 0;
					lineWord = 0;
					x = 0f;

					lines.Add(line);
					line = new Line
					{
						WordsCount = 0,
						FullWidth = 0,
					};
				}

				word.Line = lines.Count;
				word.IndexInLine = lineWord;
				// X is measured from the line's left edge before alignment; LineStart is kept
				// separately in Lines.
				word.X = x;

				line.FullWidth += currentSpace + word.Width;
				line.WordsCount++;

				lineWord++;
				x += word.Width + spaceScale;
				currentSpace = spaceScale;
			}

			lines.Add(line);

			Lines = lines.ToArray();

			for (var le = 0; le < Lines.Length; le++)
			{
				var lin = Lines[le];
				lin.Build(layout);
				// lin is a copy of the struct, so this write-back is what keeps the computed
				// LineStart.
				Lines[le] = lin;
			}
		}
	}

	/// <summary>
	/// Shared instances, one per tag. BuildTextLayout sets Attribute on the running character when
	/// Add is true and clears it when false. Empty marks "no tag" and is compared by reference.
	/// </summary>
	public class TagInfo
	{
		public static TagInfo Empty =
			new TagInfo
			{
				Attribute = TextAttributes.None,
				Add = true,
			};

		public static TagInfo BoldOpen =
			new TagInfo
			{
				Attribute = TextAttributes.Bold,
				Add = true,
			};

		public static TagInfo BoldClose =
			new TagInfo
			{
				Attribute = TextAttributes.Bold,
				Add = false,
			};

		public static TagInfo ItalicOpen =
			new TagInfo
			{
				Attribute = TextAttributes.Italic,
				Add = true,
			};

		public static TagInfo ItalicClose =
			new TagInfo
			{
				Attribute = TextAttributes.Italic,
				Add = false,
			};

		public static TagInfo StrikethroughOpen =
			new TagInfo
			{
				Attribute = TextAttributes.Strikethrough,
				Add = true,
			};

		public static TagInfo StrikethroughClose =
			new TagInfo
			{
				Attribute = TextAttributes.Strikethrough,
				Add = false,
			};

		public static TagInfo UnderlinedOpen =
			new TagInfo
			{
				Attribute = TextAttributes.Underlined,
				Add = true,
			};

		public static TagInfo UnderlinedClose =
			new TagInfo
			{
				Attribute = TextAttributes.Underlined,
				Add = false,
			};

		public static TagInfo SizeOpen =
			new TagInfoSize(true);

		public static TagInfo SizeClose =
			new TagInfoSize(false);

		public static TagInfo ColorOpen =
			new TagInfoColor(true);

		public static TagInfo ColorClose =
			new TagInfoColor(false);

		public static TagInfo ImageOpen =
			new TagInfo
			{
				Attribute = TextAttributes.UseImage,
				Add = true
			};


		public static TagInfo ImageClose =
			new TagInfo
			{
				Attribute = TextAttributes.UseImage,
				Add = false
			};

		public string Value;


		public TextAttributes Attribute;
		public bool Add;

		public TagInfo()
		{
		}

		public TagInfo(TextAttributes attribute, bool add)
		{
			Attribute = attribute;
			Add = add;
		}


		public virtual void Apply(ref TextChar textChar)
		{
		}
	}

	internal class TagInfoColor : TagInfo
	{
		public TagInfoColor(bool add)
		{
			Attribute = TextAttributes.UseColor;
			this.Add = add;
		}

		public override void Apply(ref TextChar textChar)
		{
			// Closing resets to all-ones white rather than restoring an outer color, so nested
			// color tags do not stack.
			if (Add)
			{
				var v = new Color(Value);
				textChar.Color = v.Value;
			}
			else
			{
				textChar.Color = 0xffffffff;
			}
		}
	}

	internal class TagInfoSize : TagInfo
	{
		public TagInfoSize(bool add)
		{
			Attribute = TextAttributes.UseSize;
			this.Add = add;
		}

		public override void Apply(ref TextChar textChar)
		{
			if (Add)
			{
				// Value is a percentage: "[size=150]" gives scale 1.5, while unparsable text and
				// any closing tag give 1.
				if (FloatExtension.TryParseAnyCulture(Value, out float scale))
				{
					textChar.Scale = scale / 100f;
				}
				else
				{
					textChar.Scale = 1f;
				}
			}
			else
			{
				textChar.Scale = 1f;
			}
		}
	}

	public class FontMultylineRenderer
	{
		public static FontMultylineRenderer Default = new FontMultylineRenderer();

		public float TextScale = 1f;
		public TextParagraph[] Paragraphs;
		public TextImages Images;
		public FontLayout Layout;
		public RenderArgs RenderArgs;
		public Matrix Transform;
		public Color Color;

		/// <summary>
		/// A '[' that starts no known tag is kept as an ordinary character.
		/// </summary>
		public static ushort TagStart = '[';
		public static ushort TagFinish = ']';

		private static TextCharStyle _currentStyle;

		public static Dictionary<string, TagInfo> AllTags =
			new Dictionary<string, TagInfo>
			{
				{"size=", TagInfo.SizeOpen},
				{"/size", TagInfo.SizeClose},

				{"color=", TagInfo.ColorOpen},
				{"/color", TagInfo.ColorClose},

				{"b", TagInfo.BoldOpen},
				{"/b", TagInfo.BoldClose},

				{"img", TagInfo.ImageOpen},
				{"/img", TagInfo.ImageClose},

				{"i", TagInfo.ItalicOpen},
				{"/i", TagInfo.ItalicClose},

				{"s", TagInfo.StrikethroughOpen},
				{"/s", TagInfo.StrikethroughClose},

				{"u", TagInfo.UnderlinedOpen},
				{"/u", TagInfo.UnderlinedClose},
			};

		private static List<TextParagraph> _paragraphsBuffer = new List<TextParagraph>();

		private static List<TextWord> _wordsBuffer = new List<TextWord>();

		private static List<TextChar> _charsBuffer = new List<TextChar>();

		private static TextParagraph _currentParagraph = new TextParagraph();

		private static TextWord _currentWord = new TextWord();

		private static TextChar _currentChar = default(TextChar);

		public void Create(TextParagraph[] paragraphs, TextImages images, FontLayout layout, RenderArgs renderArgs,
			Matrix transform, float textScale, Color color)
		{
			Images = images;
			Paragraphs = paragraphs;
			Layout = layout;
			RenderArgs = renderArgs;
			Transform = transform;
			Color = color;
			TextScale = textScale;
		}

		/// <summary>
		/// Matches the text at i against each key as a prefix. Anything after a key ending in '=',
		/// up to ']', becomes Value, so "color=" catches "[color=ff0000]". On a match, i moves to the closing
		/// ']'. Because Value is written into a shared static TagInfo, the instance holds only the
		/// most recent value.
		/// </summary>
		public static TagInfo DetectTag(string text, ref int i)
		{
			if (text[i] != TagStart)
			{
				return TagInfo.Empty;
			}

			// Keys are checked in dictionary order. Only a key ending in '=' takes a value; any
			// other key must be followed by ']', so "b" does not match "[bx]".
			foreach (var kv in AllTags)
			{
				var c = 0;
				bool check = true;
				bool takesValue = kv.Key.EndsWith('=');

				var value = string.Empty;

				var j = i + 1;
				for (; j < text.Length; j++)
				{
					if (text[j] == TagFinish)
					{
						if (c < kv.Key.Length)
						{
							check = false;
						}

						break;
					}

					if (c >= kv.Key.Length)
					{
						if (!takesValue)
						{
							check = false;
							break;
						}

						value += text[j].ToString();
						c++;
						continue;
					}

					if (text[j] != kv.Key[c])
					{
						check = false;
						break;
					}

					c++;
				}

				// Running out of text before ']' fails the key, so an unterminated tag stays
				// literal.
				if (j >= text.Length)
				{
					check = false;
				}

				if (check)
				{
					kv.Value.Value = value;
					// For "[color=ff0000]" at i 0 this gives 1 + 6 + 6 = 13, the position of ']';
					// the caller's loop increment then steps past it.
					i += kv.Key.Length + value.Length + 1;
					return kv.Value;
				}
			}

			return TagInfo.Empty;
		}

		private static void ClearBuffers()
		{
			_paragraphsBuffer.Clear();
			_wordsBuffer.Clear();
			_charsBuffer.Clear();

			_currentParagraph = new TextParagraph();
			_currentWord = new TextWord();
			_currentChar = new TextChar
			{
				Color = 0xffffffff,
				Scale = 1f,
				Attributes = TextAttributes.None,
				CharCode = 0
			};

			_currentStyle = new TextCharStyle
			{
				Color = 0xffffffff,
				Scale = 1f,
				Attributes = TextAttributes.None
			};
		}

		/// <summary>
		/// Ends the word, then closes the paragraph only if it has words, so blank lines between
		/// newlines add no empty paragraphs.
		/// </summary>
		private static void ApplyParagraph()
		{
			ApplyWord();

			if (_wordsBuffer.Count == 0)
			{
				return;
			}

			_currentParagraph.Words = _wordsBuffer.ToArray();
			_wordsBuffer.Clear();
			_paragraphsBuffer.Add(_currentParagraph);

			_currentParagraph = new TextParagraph();
		}

		/// <summary>
		/// Repeated spaces add no empty words because an empty buffer is skipped; SpaceAdvanceScale
		/// takes the size in effect when the separator arrives.
		/// </summary>
		private static void ApplyWord()
		{
			if (_charsBuffer.Count == 0)
			{
				return;
			}

			_currentWord.Chars = _charsBuffer.ToArray();
			_currentWord.SpaceAdvanceScale = _currentChar.Scale;
			_currentWord.Apply();
			_charsBuffer.Clear();
			_wordsBuffer.Add(_currentWord);

			_currentWord = new TextWord();
		}

		/// <summary>
		/// Inside an image tag, spaces and newlines stay as characters so the image name is not
		/// split.
		/// </summary>
		private static bool SkippInnerWords()
		{
			return _currentChar.Attributes.HasFlag(TextAttributes.UseImage);
		}

		public static TextParagraph[] BuildTextLayout(string text, ResourceStyleFont font, FontLayout layout,
			TextImages images)
		{
			if (font == null)
			{
				return null;
			}

			text = text ?? string.Empty;

			font.ApplyItalicTg();

			ClearBuffers();

			for (int i = 0; i < text.Length; i++)
			{
				// Read before DetectTag, which may move i to the end of a tag.
				var letter = text[i];

				var tag = DetectTag(text, ref i);
				if (tag == TagInfo.Empty)
				{
					if (!SkippInnerWords())
					{
						switch (letter)
						{
							case '\n':
								ApplyParagraph();
								continue;
							case ' ':
								ApplyWord();
								continue;
						}
					}

					_currentChar.CharCode = letter;
					_charsBuffer.Add(_currentChar);
				}
				else
				{
					// Tags only change the running character and produce no character, so "[b]"
					// inside a word does not split it; one closing tag clears a flag however many
					// opens came before.
					if (tag.Add)
					{
						_currentChar.Attributes |= tag.Attribute;
					}
					else
					{
						_currentChar.Attributes &= ~tag.Attribute;
					}

					tag.Apply(ref _currentChar);
				}
			}

			ApplyParagraph();

			// Measuring and wrapping run after parsing, using the font, layout and images passed
			// to this call.
			foreach (var para in _paragraphsBuffer)
			{
				para.Images = images;
				para.Build(font, layout);
			}

			return _paragraphsBuffer.ToArray();
		}
	}

	public class FontRenderer
	{
		public static FontRenderer Default = new FontRenderer();

		public float TextScale = 1f;
		/// <summary>
		/// Two triangles over a quad in the order the plain glyph and image paths write it:
		/// top-left, top-right, bottom-right, bottom-left.
		/// </summary>
		public static ushort[] Indices = {0, 1, 2, 0, 2, 3};
		public RenderArgs RenderArgs;
		public Rect2 Rect;
		public string Text;
		public Matrix Transform;
		public UIStyleHorizontalAling HAlingn;
		public UIStyleVerticalAling VAlingn;
		public Color Color;
		public TextShadowEffect[] TextShadows;
		public TextStrokeEffect[] TextStrokes;
		public TextEffectVGradient TextVGradient;

		/// <summary>
		/// Three stacked quads over eight vertices, in rows of left and right from top to bottom,
		/// matching the glyph renderer's gradient path.
		/// </summary>
		public static ushort[] IndicesGradient = new ushort[]
		{
			0, 1, 2,
			1, 3, 2,
			2, 3, 4,
			3, 5, 4,
			4, 5, 6,
			5, 7, 6,
		};


		public void Create(RenderArgs e, Rect2 rect, string text, Matrix transform, Color color,
			UIStyleHorizontalAling hAlingn, UIStyleVerticalAling vAlingn, float textScale)
		{
			RenderArgs = e;
			Rect = rect;
			Text = text;
			Transform = transform;
			HAlingn = hAlingn;
			VAlingn = vAlingn;
			Color = color;
			TextScale = textScale;
		}
	}

	/// <summary>
	/// The default strings repeat the initializers: 1.0 for LineHeightScale and AdvanceScale, zero
	/// or false for the rest.
	/// </summary>
	[GenerateBooster]
	public class MultyLineSettings
	{
		[BranoniaDefaultValue("0.0f")]
		public float Paragraph { get; set; }
		
		[BranoniaDefaultValue("0.0f")]
		public float ParagraphAdvance { get; set; }

		[BranoniaDefaultValue("1.0f")]
		public float LineHeightScale { get; set; } = 1f;

		[BranoniaDefaultValue("false")]
		public bool Justify { get; set; }
		
		[BranoniaDefaultValue("1.0f")]
		public float AdvanceScale { get; set; } = 1f;
	}
}
