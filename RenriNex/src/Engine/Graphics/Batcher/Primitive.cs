/*
 * Base for batched primitives: an attached object plus a blend mode that defaults to Alpha.
 */
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.Batcher
{
	public class Primitive
	{
		public object UserData;
		public BlendMode BlendMode = BlendMode.Alpha;
	}
}
