/*
 * The empty static constructor leaves both static arrays null until something assigns them.
 */
using RenriNex.Engine.Graphics;
namespace LogoResources
{
	public static class Resource
	{
		static Resource ()
		{
		}
		public static RenriNex.Engine.Graphics.GraphicsCanvas.SolidVertex[] Vertices;
		public static short[] Indices;
	}
}
