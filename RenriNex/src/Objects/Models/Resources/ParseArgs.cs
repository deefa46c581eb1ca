/*
 * Bundles the values passed through text parsing: alignment, line width and height, spacing,
 * scale, a color that defaults to white, a shared cursor, the char list and the resulting
 * FontString.
 */
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Core;

namespace RenriNex.Objects.Models.Resources
{
	[GenerateBooster]
	public class ParseArgs
	{
		public TextAlign align;

		public bool newLine;

		public float lineWidth;

		public float lineHeight;

		public float spacing;

		public float scale;

		public Color Color = Color.White;

		public int linestartCharIndex;

		public CursorPosition cursorPosition;

		public List<FontStringChar> chars;

		public FontString result;
	}
}
