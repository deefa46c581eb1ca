/*
 * RenderQueuesCount equals 3, the number of queues before it, and is not itself a queue.
 */
namespace RenriNex.Engine.Graphics
{
    public enum RenderQueues
    {
        MainRenderQueue,
        GuiRenderQueue,
        SplashRenderQueue,
        RenderQueuesCount
    }
}
