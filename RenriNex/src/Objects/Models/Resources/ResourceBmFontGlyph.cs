/*
 * Plain glyph data: a texture image with offset, position, size and frame-size floats, plus an
 * advance, and a shared static Empty instance.
 */
using RenriNex.Core;

namespace RenriNex.Objects.Models.Resources
{
	[GenerateBooster]
	public class ResourceBmFontGlyph
	{
		public static ResourceBmFontGlyph Empty = new ResourceBmFontGlyph();

		public ResourceImage Texture;

		public float OffsetX;

		public float OffsetY;

		public float PositionX;

		public float PositionY;

		public float SizeX;

		public float SizeY;

		public float FrameSizeX;

		public float FrameSizeY;

		public float Advance;
	}
}
