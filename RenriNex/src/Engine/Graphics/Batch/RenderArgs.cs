/*
 * Pairs a set of render parameters with the geometry renderer that draws with them.
 */
namespace RenriNex.Engine.Graphics.Batch
{
	public class RenderArgs
	{
		public IStandartRenderParameters Parameters;
		public IGeometryRenderer Renderer;
	}
}
