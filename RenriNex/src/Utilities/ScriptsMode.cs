/*
 * Flags in which Mixed is 3, combining the Scenes bit 1 and the Resources bit 2.
 */
using System;

namespace RenriNex.Utilities
{
	[Flags]
	public enum ScriptsMode
	{
		None = 0,
		Scenes = 1 << 0,
		Resources = 1 << 1,
		Mixed = Scenes | Resources
	}
}
