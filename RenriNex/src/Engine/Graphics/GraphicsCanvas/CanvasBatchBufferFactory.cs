namespace RenriNex.Engine.Graphics.GraphicsCanvas
{
    /// <summary>
    /// Makes the batch buffers a Canvas fills, one per render type and texture run.
    /// </summary>
    public static class CanvasBatchBufferFactory
    {
        public static ICanvasBatchBuffer CreateBuffer(RenderType renderType)
        {
            return new CanvasBatchBuffer(renderType);
        }
    }
}
