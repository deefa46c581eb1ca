/*
 * Image width and height with a raw pixel byte array, all as public mutable fields.
 */
namespace RenriNex.Platform.Formats
{
	public class ImageData {
		public int Width;
		public int Height;
		public byte[] Pixels;
	}
}
