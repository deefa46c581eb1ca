using System;

namespace RenriNex.CrospromoView.Engine.Fonts;

/// <summary>
/// Bit flags meant to be combined, one horizontal and one vertical, as XCenter | YTop.
/// </summary>
[Flags]
public enum TextAlign
{
	None,
	XLeft = 0x00001,
	XRight = 0x00002,
	XCenter = 0x00004,
	YTop = 0x00008,
	YCenter = 0x00010,
	YBottom = 0x00020,
}
