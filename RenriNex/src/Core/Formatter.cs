/*
 * Formats an integer as text through int.ToString with no format string.
 */
namespace RenriNex.Core
{
	public static class Formatter
	{
		public static string FormatInt(int value)
		{
			return value.ToString();
		}
	}
}
