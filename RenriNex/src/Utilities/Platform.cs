/*
 * Enumerates target platforms, with None as the zero default followed by nine named platforms.
 */
namespace RenriNex.Utilities
{
	public enum Platform
	{
		None,
		IOS,
		Android,
		TVOS,
		OSX,
		WinRT,
		WP8,
		DesktopWin,
		DesktopLinux,
		WebGL,
	}
}
