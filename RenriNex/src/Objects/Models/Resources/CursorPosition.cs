/*
 * Mutable pair of float x and y coordinates kept as public fields.
 */
namespace RenriNex.Objects.Models.Resources
{
	public class CursorPosition
	{
		public float x;

		public float y;
	}
}
